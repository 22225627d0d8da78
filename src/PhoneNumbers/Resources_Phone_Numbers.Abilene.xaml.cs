/*
 * Builds the Abilene section of an emergency phone list as a tree of Xamarin.Forms controls: a
 * grey-styled vertical stack holding a header, a divider line and five caption-and-number pairs.
 * Styles come from FindStyle, which searches the owning resource dictionary first and the
 * application's resources second. Each number label gets its own single-tap recognizer wired to a
 * separate handler on the owning dictionary. Root must be set before LoadDataTemplate runs, and
 * every style key must resolve, or building fails.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace EmergencyApp.PhoneNumbers {
    public partial class Resources_Phone_Numbers : ResourceDictionary {
        private sealed partial class AbileneDataTemplate {
            internal object[] parentValues;
            /// <summary>
            /// The owning dictionary does two jobs here: it is the first place FindStyle looks for
            /// styles, and it supplies every tap handler. If it is null, the first FindStyle call
            /// throws a NullReferenceException.
            /// </summary>
            internal Resources_Phone_Numbers root;

            /// <summary>
            /// Creates new control instances on every call, so each returned tree has its own
            /// labels and recognizers and shares no state with earlier calls.
            /// </summary>
            internal object LoadDataTemplate() {
                global::Xamarin.Forms.Label label1 = new global::Xamarin.Forms.Label();
                global::Xamarin.Forms.BoxView boxview1 = new global::Xamarin.Forms.BoxView();
                global::Xamarin.Forms.Label label2 = new global::Xamarin.Forms.Label();
                global::Xamarin.Forms.TapGestureRecognizer tapgesturerecognizer1 = new global::Xamarin.Forms.TapGestureRecognizer();
                global::Xamarin.Forms.Label label3 = new global::Xamarin.Forms.Label();
                global::Xamarin.Forms.Label label6 = new global::Xamarin.Forms.Label();
                global::Xamarin.Forms.TapGestureRecognizer tapgesturerecognizer2 = new global::Xamarin.Forms.TapGestureRecognizer();
                global::Xamarin.Forms.Label label4 = new global::Xamarin.Forms.Label();
                global::Xamarin.Forms.Label label7 = new global::Xamarin.Forms.Label();
                global::Xamarin.Forms.TapGestureRecognizer tapgesturerecognizer3 = new global::Xamarin.Forms.TapGestureRecognizer();
                global::Xamarin.Forms.Label label5 = new global::Xamarin.Forms.Label();
                global::Xamarin.Forms.Label label8 = new global::Xamarin.Forms.Label();
                global::Xamarin.Forms.TapGestureRecognizer tapgesturerecognizer4 = new global::Xamarin.Forms.TapGestureRecognizer();
                global::Xamarin.Forms.Label label11 = new global::Xamarin.Forms.Label();
                global::Xamarin.Forms.Label label13 = new global::Xamarin.Forms.Label();
                global::Xamarin.Forms.TapGestureRecognizer tapgesturerecognizer5 = new global::Xamarin.Forms.TapGestureRecognizer();
                global::Xamarin.Forms.Label label12 = new global::Xamarin.Forms.Label();
                // StackLayout stacks vertically by default, so the order of the Children.Add calls
                // below sets the top-to-bottom order on screen.
                global::Xamarin.Forms.StackLayout stackLayout = new global::Xamarin.Forms.StackLayout();
                // Styles resolve eagerly. A missing key throws here, before any child is attached.
                stackLayout.SetValue(VisualElement.StyleProperty, FindStyle("SectionStylesGrey"));
                label1.SetValue(Label.TextProperty, "ABILENE");
                label1.SetValue(VisualElement.StyleProperty, FindStyle("SectionHeader"));
                stackLayout.Children.Add(label1);
                // The BoxView carries no text. Its style alone makes it the divider between the
                // header and the entries.
                boxview1.SetValue(VisualElement.StyleProperty, FindStyle("HorizontalLine"));
                stackLayout.Children.Add(boxview1);
                label2.SetValue(Label.TextProperty, "MelneTro Security Department Non-Emergency Number");
                label2.SetValue(VisualElement.StyleProperty, FindStyle("SectionLabelBlackFont"));
                stackLayout.Children.Add(label2);
                // Each entry follows the same pattern: a black-font caption, then a red-font
                // number label that starts with a glyph and two spaces and is the only part made
                // tappable.
                label3.SetValue(Label.TextProperty, "\uF2A0  325-555-0100");
                label3.SetValue(VisualElement.StyleProperty, FindStyle("SectionLabelRedFont"));
                // Each of the five recognizers is bound to a different handler on root. If these
                // lines are moved between blocks, a tap on one number will reach another entry's
                // handler.
                tapgesturerecognizer1.Tapped += root.AbileneWELTELIO_Tapped;
                // One tap is enough to fire Tapped. A higher count would make the label wait for
                // repeated taps.
                tapgesturerecognizer1.SetValue(TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
                label3.GestureRecognizers.Add(tapgesturerecognizer1);
                stackLayout.Children.Add(label3);
                // The numbers in the variable names do not follow screen order. Only the sequence
                // of Add calls decides where a label appears.
                label6.SetValue(Label.TextProperty, "Abilene Police Department (APD) Non-Emergency Number");
                label6.SetValue(VisualElement.StyleProperty, FindStyle("SectionLabelBlackFont"));
                stackLayout.Children.Add(label6);
                label4.SetValue(Label.TextProperty, "\uF2A0  325-673-8331");
                label4.SetValue(VisualElement.StyleProperty, FindStyle("SectionLabelRedFont"));
                tapgesturerecognizer2.Tapped += root.AbileneAPD_Tapped;
                tapgesturerecognizer2.SetValue(TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
                label4.GestureRecognizers.Add(tapgesturerecognizer2);
                stackLayout.Children.Add(label4);
                label7.SetValue(Label.TextProperty, "Hendrick Medical Center Security");
                label7.SetValue(VisualElement.StyleProperty, FindStyle("SectionLabelBlackFont"));
                stackLayout.Children.Add(label7);
                label5.SetValue(Label.TextProperty, "\uF2A0  325-670-2911");
                label5.SetValue(VisualElement.StyleProperty, FindStyle("SectionLabelRedFont"));
                tapgesturerecognizer3.Tapped += root.AbileneHMCS_Tapped;
                tapgesturerecognizer3.SetValue(TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
                label5.GestureRecognizers.Add(tapgesturerecognizer3);
                stackLayout.Children.Add(label5);
                label8.SetValue(Label.TextProperty, "GALNOVIK Safety Services");
                label8.SetValue(VisualElement.StyleProperty, FindStyle("SectionLabelBlackFont"));
                stackLayout.Children.Add(label8);
                label11.SetValue(Label.TextProperty, "\uF2A0  325-555-0101");
                label11.SetValue(VisualElement.StyleProperty, FindStyle("SectionLabelRedFont"));
                tapgesturerecognizer4.Tapped += root.AbileneSS_Tapped;
                tapgesturerecognizer4.SetValue(TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
                label11.GestureRecognizers.Add(tapgesturerecognizer4);
                stackLayout.Children.Add(label11);
                label13.SetValue(Label.TextProperty, "GALNOVIK Facilities – Operations (Abilene)");
                label13.SetValue(VisualElement.StyleProperty, FindStyle("SectionLabelBlackFont"));
                stackLayout.Children.Add(label13);
                label12.SetValue(Label.TextProperty, "\uF2A0  325-555-0102");
                label12.SetValue(VisualElement.StyleProperty, FindStyle("SectionLabelRedFont"));
                tapgesturerecognizer5.Tapped += root.AbileneFO_Tapped;
                tapgesturerecognizer5.SetValue(TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
                label12.GestureRecognizers.Add(tapgesturerecognizer5);
                stackLayout.Children.Add(label12);
                // The stack is returned typed as object. It is the top of the tree, with every
                // label, the divider and the recognizers already attached.
                return stackLayout;
            }

            /// <summary>
            /// Resolves a style by key in two steps: first the owning dictionary, then the
            /// application's resources. If neither has the key, it throws.
            /// </summary>
            private Style FindStyle(string key) {
                object value;
                // A local entry shadows an application-wide entry with the same key. If the value
                // under the key is not a Style, the cast throws InvalidCastException rather than
                // searching further.
                if (root.TryGetValue(key, out value))
                    return (Style)value;
                // When there is no current application or it has no resource dictionary, the
                // search skips this step and falls through to the exception instead of failing
                // with a NullReferenceException.
                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                    return (Style)value;
                // The exception message is the missing key, which names the style that failed to
                // resolve.
                throw new KeyNotFoundException(key);
            }
        }
    }
}
