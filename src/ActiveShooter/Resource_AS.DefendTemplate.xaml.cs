/*
 * Builds, in code, the view tree for the DEFEND section: a grey stack holding a header label, a
 * line, an intro label, four bullet rows and an image. Every element gets its Style from
 * FindStyle. FindStyle searches the dictionaries reachable from parentValues in array order, then
 * the application's resources. If parentValues is null when LoadDataTemplate runs, only
 * application-level styles can be found.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.ActiveShooter
{
    public partial class Resource_AS : ResourceDictionary
    {
        private sealed partial class DefendTemplateLoader
        {
            internal object[] parentValues;
            internal Resource_AS root;

            /// <summary>
            /// Constructs the whole tree in one object initializer, so each call returns a new,
            /// separate StackLayout. Children appear top to bottom in the order listed, and each
            /// FindStyle call repeats the full search.
            /// </summary>
            internal object LoadDataTemplate()
            {
                StackLayout defendSection = new StackLayout
                {
                    Style = FindStyle("SectionStylesGrey"),
                    Children =
                    {
                        new Label
                        {
                            Text = "\uF05E DEFEND",
                            Style = FindStyle("SectionHeader")
                        },

                        new BoxView
                        {
                            Style = FindStyle("HorizontalLine")
                        },

                        new Label
                        {
                            Text = "As a last resort, and only if your life is in danger:",
                            Style = FindStyle("SectionLabelBlackFont")
                        },

                        new StackLayout
                        {
                            Style = FindStyle("BulletLabelStyle"),
                            Children =
                            {
                                new Label
                                { 
                                    // Each bullet row is a two-child StackLayout, the bullet label
                                    // then its text label. How the two sit side by side is set by
                                    // the BulletLabelStyle style, not by code here.
                                    Text = "•",
                                    Style = FindStyle("SectionLabelBlackFont")
                                },

                                new Label
                                {

                                    Text = "Set up for counter attack.",
                                    Style = FindStyle("SectionLabelBlackFont")
                                }
                            }
                        },

                        new StackLayout
                        {
                            Style = FindStyle("BulletLabelStyle"),
                            Children =
                            {
                                new Label
                                {
                                    Text = "•",
                                    Style = FindStyle("SectionLabelBlackFont")
                                },

                                new Label
                                {
                                    Text = "Attempt to incapacitate the shooter.",
                                    Style = FindStyle("SectionLabelBlackFont")
                                }
                            }
                        },

                        new StackLayout
                        {
                            Style = FindStyle("BulletLabelStyle"),
                            Children =
                            {
                                new Label
                                {
                                    Text = "•",
                                    Style = FindStyle("SectionLabelBlackFont")
                                },

                                new Label
                                {
                                    Text = "Use improvised weapons.",
                                    Style = FindStyle("SectionLabelBlackFont")
                                }
                            }
                        },

                        new StackLayout
                        {
                            Style = FindStyle("BulletLabelStyle"),
                            Children =
                            {
                                new Label
                                {
                                    Text = "•",
                                    Style = FindStyle("SectionLabelBlackFont")
                                },

                                new Label
                                {
                                    Text = "Commit to your actions.",
                                    Style = FindStyle("SectionLabelBlackFont")
                                }
                            }
                        },

                        new Image
                        {
                            Source = (ImageSource)new ImageResourceExtension
                            {
                                // The cast throws InvalidCastException if ProvideValue returns
                                // something other than an ImageSource. A null result passes the
                                // cast and leaves the image without a source.
                                Source = "EmergencyApp.AppImages.fight.png"
                            }.ProvideValue(null),
                            Style = FindStyle("ImageSize")
                        }
                    }
                };

                return defendSection;
            }

            /// <summary>
            /// Returns the first value stored under key, or null if no dictionary has it, so a
            /// missing key fails silently instead of throwing.
            /// </summary>
            private Style FindStyle(string key)
            {
                // A null array skips straight to the application-level lookup.
                if (parentValues != null)
                {
                    foreach (object parent in parentValues)
                    {
                        // An entry may be a ResourceDictionary or a VisualElement whose Resources
                        // are searched. A null entry or any other type yields null and is skipped.
                        // For example, with parentValues = { page, dict } and the key defined in
                        // both, the value comes from page.Resources.
                        ResourceDictionary resources = parent as ResourceDictionary ?? (parent as VisualElement)?.Resources;
                        // The first hit wins, so earlier entries shadow later ones and also shadow
                        // application resources.
                        if (resources != null && resources.TryGetValue(key, out object value))
                        {
                            // Throws InvalidCastException if the key holds a non-Style value. The
                            // search does not go on past such a hit.
                            return (Style)value;
                        }
                    }
                }

                // Reached only when no parent entry held the key. The null checks let this run
                // when no Application exists; in that case it falls through to null.
                if (Application.Current != null && Application.Current.Resources != null
                    && Application.Current.Resources.TryGetValue(key, out object appValue))
                {
                    return (Style)appValue;
                }

                return null;
            }
        }
    }
}
