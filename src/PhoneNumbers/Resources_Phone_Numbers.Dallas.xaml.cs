/*
 * Builds the Dallas block of a phone-number list as one vertical StackLayout of headers, divider
 * lines, name labels and tappable number labels. CreateDallasSection asks FindSectionStyle for a
 * style by key for every element it creates, and the order of its Children.Add calls is the
 * on-screen order from top to bottom. Each number label gets its own tap recognizer bound to a tap
 * handler, and some handlers are bound to more than one label.
 */
using Xamarin.Forms;

namespace EmergencyApp.PhoneNumbers
{
    public partial class Resources_Phone_Numbers : ResourceDictionary
    {
        /// <summary>
        /// Looks the key up in this dictionary first and only then in
        /// Application.Current.Resources, so a local entry shadows an application-wide entry with
        /// the same key. Returns null when neither holds the key. A value found under the key that
        /// is not a Style makes the cast throw InvalidCastException.
        /// </summary>
        Style FindSectionStyle(string key)
        {
            if (TryGetValue(key, out object value))
                return (Style)value;
            // Checking Application.Current first avoids a NullReferenceException when no
            // Application instance exists yet; in that case only this dictionary is searched.
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return (Style)value;
            return null;
        }

        /// <summary>
        /// Returns the section typed as object, so a caller needs a cast to StackLayout or View
        /// before placing it. Each call creates a new tree of labels, lines and recognizers.
        /// </summary>
        object CreateDallasSection()
        {
            // Any style lookup here may return null; assigning null only leaves the element
            // without an explicit style.
            var __section = new StackLayout { Style = FindSectionStyle("SectionStylesGrey") };
            var __label = new Label();
            __label.SetValue(Label.TextProperty, "DALLAS");
            __label.Style = FindSectionStyle("SectionHeader");
            __section.Children.Add(__label);
            // The HorizontalLine divider follows the main header and also follows each
            // sub-heading, giving the pattern header, line, entries.
            var __boxView = new BoxView { Style = FindSectionStyle("HorizontalLine") };
            __section.Children.Add(__boxView);
            var __label1 = new Label();
            __label1.SetValue(Label.TextProperty, "Dallas Southwest");
            __label1.Style = FindSectionStyle("SectionSubLabelBlackFont");
            __section.Children.Add(__label1);
            var __boxView1 = new BoxView { Style = FindSectionStyle("HorizontalLine") };
            __section.Children.Add(__boxView1);
            // Each entry is a black-font name label followed by a red-font number label. Only the
            // number label gets a recognizer, so a tap on the name raises no Tapped event.
            var __label2 = new Label();
            __label2.SetValue(Label.TextProperty, "Dallas Police Department (DPD) Non-Emergency Number");
            __label2.Style = FindSectionStyle("SectionLabelBlackFont");
            __section.Children.Add(__label2);
            var __label3 = new Label();
            __label3.SetValue(Label.TextProperty, "\uF2A0  214-744-4444");
            __label3.Style = FindSectionStyle("SectionLabelRedFont");
            // NumberOfTapsRequired of 1 makes a single tap raise Tapped on this label.
            var __tap = new TapGestureRecognizer();
            __tap.Tapped += DallasDPD_Tapped;
            __tap.SetValue (TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
            __label3.GestureRecognizers.Add (__tap);
            __section.Children.Add(__label3);
            var __label4 = new Label();
            __label4.SetValue(Label.TextProperty, "GALNOVIK Safety Services (Abilene)");
            __label4.Style = FindSectionStyle("SectionLabelBlackFont");
            __section.Children.Add(__label4);
            var __label5 = new Label();
            __label5.SetValue(Label.TextProperty, "\uF2A0  325-555-0101");
            __label5.Style = FindSectionStyle("SectionLabelRedFont");
            var __tap1 = new TapGestureRecognizer();
            // AbileneSS_Tapped is bound again to the matching entry in the VA group, so changing
            // that handler changes both entries.
            __tap1.Tapped += AbileneSS_Tapped;
            __tap1.SetValue (TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
            __label5.GestureRecognizers.Add (__tap1);
            __section.Children.Add(__label5);
            var __label6 = new Label();
            __label6.SetValue(Label.TextProperty, "GALNOVIK Safety Services (Lubbock)");
            __label6.Style = FindSectionStyle("SectionLabelBlackFont");
            __section.Children.Add(__label6);
            var __label7 = new Label();
            __label7.SetValue(Label.TextProperty, "\uF2A0  806-555-0102");
            __label7.Style = FindSectionStyle("SectionLabelRedFont");
            var __tap2 = new TapGestureRecognizer();
            // LubbockSS_Tapped is likewise bound twice, here and in the VA group.
            __tap2.Tapped += LubbockSS_Tapped;
            __tap2.SetValue (TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
            __label7.GestureRecognizers.Add (__tap2);
            __section.Children.Add(__label7);
            var __label8 = new Label();
            __label8.SetValue(Label.TextProperty, "GALNOVIK Facilities – Operations (Abilene)");
            __label8.Style = FindSectionStyle("SectionLabelBlackFont");
            __section.Children.Add(__label8);
            var __label9 = new Label();
            __label9.SetValue(Label.TextProperty, "\uF2A0  325-555-0103");
            __label9.Style = FindSectionStyle("SectionLabelRedFont");
            var __tap3 = new TapGestureRecognizer();
            __tap3.Tapped += AbileneFO_Tapped;
            __tap3.SetValue (TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
            __label9.GestureRecognizers.Add (__tap3);
            __section.Children.Add(__label9);
            // The second sub-heading opens the VA group with the same heading-then-divider pattern
            // as the first group.
            var __label10 = new Label();
            __label10.SetValue(Label.TextProperty, "Dallas VA");
            __label10.Style = FindSectionStyle("SectionSubLabelBlackFont");
            __section.Children.Add(__label10);
            var __boxView2 = new BoxView { Style = FindSectionStyle("HorizontalLine") };
            __section.Children.Add(__boxView2);
            var __label11 = new Label();
            __label11.SetValue(Label.TextProperty, "VA Police Department (VAPD) Non-Emergency Number");
            __label11.Style = FindSectionStyle("SectionLabelBlackFont");
            __section.Children.Add(__label11);
            var __label12 = new Label();
            __label12.SetValue(Label.TextProperty, "\uF2A0  214-857-0411");
            __label12.Style = FindSectionStyle("SectionLabelRedFont");
            var __tap4 = new TapGestureRecognizer();
            __tap4.Tapped += DallasVAPD_Tapped;
            __tap4.SetValue (TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
            __label12.GestureRecognizers.Add (__tap4);
            __section.Children.Add(__label12);
            // This entry and the next repeat texts and handlers from the first group; to change
            // one of these numbers, both copies must be edited.
            var __label13 = new Label();
            __label13.SetValue(Label.TextProperty, "GALNOVIK Safety Services (Abilene)");
            __label13.Style = FindSectionStyle("SectionLabelBlackFont");
            __section.Children.Add(__label13);
            var __label14 = new Label();
            __label14.SetValue(Label.TextProperty, "\uF2A0  325-555-0101");
            __label14.Style = FindSectionStyle("SectionLabelRedFont");
            var __tap5 = new TapGestureRecognizer();
            __tap5.Tapped += AbileneSS_Tapped;
            __tap5.SetValue (TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
            __label14.GestureRecognizers.Add (__tap5);
            __section.Children.Add(__label14);
            var __label15 = new Label();
            __label15.SetValue(Label.TextProperty, "GALNOVIK Safety Services (Lubbock)");
            __label15.Style = FindSectionStyle("SectionLabelBlackFont");
            __section.Children.Add(__label15);
            var __label16 = new Label();
            __label16.SetValue(Label.TextProperty, "\uF2A0  806-555-0102");
            __label16.Style = FindSectionStyle("SectionLabelRedFont");
            var __tap6 = new TapGestureRecognizer();
            __tap6.Tapped += LubbockSS_Tapped;
            __tap6.SetValue (TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
            __label16.GestureRecognizers.Add (__tap6);
            __section.Children.Add(__label16);
            var __label17 = new Label();
            __label17.SetValue(Label.TextProperty, "VA Maintenance department");
            __label17.Style = FindSectionStyle("SectionLabelBlackFont");
            __section.Children.Add(__label17);
            var __label18 = new Label();
            __label18.SetValue(Label.TextProperty, "\uF2A0  214-857-1021");
            __label18.Style = FindSectionStyle("SectionLabelRedFont");
            var __tap7 = new TapGestureRecognizer();
            // The last entry uses DallasVA_Tapped, a handler not used by any other label in this
            // section.
            __tap7.Tapped += DallasVA_Tapped;
            __tap7.SetValue (TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
            __label18.GestureRecognizers.Add (__tap7);
            __section.Children.Add(__label18);
            // The returned layout holds 22 children: 4 for the main header, the first sub-heading
            // and their dividers; 8 for the first group's four entries; 2 for the second
            // sub-heading and its divider; and 8 for the VA group's four entries.
            return __section;
        }
    }
}
