/*
 * Builds the Lubbock section of a phone-number page in code: a grey stack holding a header, a
 * horizontal rule, then six title and number label pairs. Each number label answers a single tap
 * through a handler on the root dictionary. LoadDataTemplate drives the build, AddPhoneEntry
 * appends each pair, and FindStyle resolves every style key. root must be set before
 * LoadDataTemplate runs, because both the style lookups and the tap handlers read it.
 */
using System;
using Xamarin.Forms;

namespace EmergencyApp.PhoneNumbers
{
    public partial class Resources_Phone_Numbers : ResourceDictionary
    {
        private sealed partial class LubbockTemplate
        {
            internal object[] parentValues;
            /// <summary>
            /// Owning dictionary. It is searched first for styles and supplies every tap handler.
            /// </summary>
            internal Resources_Phone_Numbers root;

            internal object LoadDataTemplate()
            {
                var section = new StackLayout
                {
                    Style = FindStyle("SectionStylesGrey")
                };
                section.Children.Add(new Label
                {
                    Text = "LUBBOCK",
                    Style = FindStyle("SectionHeader")
                });
                section.Children.Add(new BoxView
                {
                    Style = FindStyle("HorizontalLine")
                });
                // Entries show on screen in call order, since each call appends to the end of the
                // stack.
                AddPhoneEntry(section, "Campus Police Department (CALDERA) Non-Emergency Number", "\uF2A0  806-555-0100", root.LubbockCALDERA_Tapped);
                AddPhoneEntry(section, " Lubbock Police Department (LPD) Non-Emergency Number", "\uF2A0  806-775-2865", root.LubbockLPD_Tapped);
                AddPhoneEntry(section, "Lubbock Police Department (LPD) Homeless Outreach Team (HOT)", "\uF2A0  806-775-2975", root.LubbockLPDHOT_Tapped);
                AddPhoneEntry(section, "GALNOVIK Facilities – Operations (Lubbock)", "\uF2A0  806-555-0101", root.LubbockFO_Tapped);
                AddPhoneEntry(section, "GALNOVIK Safety Services", "\uF2A0  806-555-0102", root.LubbockSS_Tapped);
                AddPhoneEntry(section, "Information Technology", "\uF2A0  806-555-0103", root.LubbockIT_Tapped);
                return section;
            }

            /// <summary>
            /// Appends two children per call, so six calls add twelve labels after the header and
            /// rule.
            /// </summary>
            private void AddPhoneEntry(StackLayout section, string title, string number, EventHandler tapped)
            {
                section.Children.Add(new Label
                {
                    Text = title,
                    Style = FindStyle("SectionLabelBlackFont")
                });
                var numberLabel = new Label
                {
                    Text = number,
                    Style = FindStyle("SectionLabelRedFont")
                };
                var tapGesture = new TapGestureRecognizer
                {
                    NumberOfTapsRequired = 1
                };
                tapGesture.Tapped += tapped;
                numberLabel.GestureRecognizers.Add(tapGesture);
                section.Children.Add(numberLabel);
            }

            /// <summary>
            /// A key missing from root falls back to application-level resources. A value that is
            /// not a Style makes the cast throw.
            /// </summary>
            private Style FindStyle(string key)
            {
                if (root.TryGetValue(key, out var value))
                {
                    return (Style)value;
                }
                return (Style)Application.Current.Resources[key];
            }
        }
    }
}
