/*
 * Builds one grey section of the phone-number resources for one city: a header label and a
 * horizontal rule, followed by five title-and-number entries. AddPhoneEntry appends each entry to
 * the same StackLayout, so entries appear in the order of the calls. Each entry's tap handler goes
 * on its number label. Every style is looked up by key through FindSectionStyle.
 */
using System;
using Xamarin.Forms;

namespace EmergencyApp.PhoneNumbers
{
    public partial class Resources_Phone_Numbers : ResourceDictionary
    {
        private View LoadAmarilloTemplate()
        {
            // Children stack in the order they are added, so the header and rule go in first to
            // sit above every entry.
            var section = new StackLayout
            {
                Style = FindSectionStyle("SectionStylesGrey")
            };

            section.Children.Add(new Label
            {
                Text = "AMARILLO",
                Style = FindSectionStyle("SectionHeader")
            });
            section.Children.Add(new BoxView
            {
                Style = FindSectionStyle("HorizontalLine")
            });

            // Each call adds two labels, so these five calls add ten children after the header and
            // rule.
            AddPhoneEntry(section, "Campus Police Department (CALDERA) Non-Emergency Number", "\uF2A0  806-555-0101", AmarilloCALDERA_Tapped);
            AddPhoneEntry(section, "Amarillo Police Department (APD) Non-Emergency Number", "\uF2A0  806-378-3038", AmarilloAPD_Tapped);
            AddPhoneEntry(section, "GALNOVIK Safety Services", "\uF2A0  806-555-0102", AmarilloSS_Tapped);
            AddPhoneEntry(section, "GALNOVIK Facilities – Operations (Amarillo)", "\uF2A0  806-555-0103", AmarilloFO_Tapped);
            AddPhoneEntry(section, "Information Technology", "\uF2A0  806-555-0104", AmarilloIT_Tapped);

            return section;
        }

        /// <summary>
        /// Only the number label gets a tap handler; the title label above it does not respond to
        /// taps.
        /// </summary>
        private void AddPhoneEntry(StackLayout section, string title, string number, EventHandler tapped)
        {
            section.Children.Add(new Label
            {
                Text = title,
                Style = FindSectionStyle("SectionLabelBlackFont")
            });

            var numberLabel = new Label
            {
                Text = number,
                Style = FindSectionStyle("SectionLabelRedFont")
            };
            var tap = new TapGestureRecognizer
            {
                NumberOfTapsRequired = 1
            };
            // The caller's handler runs on a single tap, and only once the recognizer is in the
            // label's GestureRecognizers collection.
            tap.Tapped += tapped;
            numberLabel.GestureRecognizers.Add(tap);
            section.Children.Add(numberLabel);
        }
    }
}
