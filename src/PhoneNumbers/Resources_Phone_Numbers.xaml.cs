/*
 * Supplies the resource dictionary behind the phone-number screens: tap handlers that dial fixed
 * numbers, three styles, and seven control templates grouped by city. The constructor loads the
 * XAML part first, then BuildResources adds the styles and templates under string keys, so lookups
 * by those keys only succeed once construction finishes. The styles read an optional font family
 * key from this dictionary's XAML or from the running application's resources. Most templates come
 * from a small loader object that gets back-references to this dictionary and to its own template.
 * The tap handlers share no state with the rest of the class.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.PhoneNumbers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Resources_Phone_Numbers : ResourceDictionary
    {
        public Resources_Phone_Numbers()
        {
            // This must run before BuildResources, because the font lookup there first checks this
            // dictionary for a FontFamilyName entry that only the XAML part can have added. Add
            // rejects a key that is already present, so a XAML entry with any key added later
            // would make construction throw.
            InitializeComponent();
            BuildResources();
        }

        //Call Methods for Abilene
        void AbileneWELTELIO_Tapped(object sender, EventArgs e)
        {
            // Every handler in this class follows this pattern: it ignores sender and event
            // arguments and passes a fixed tel: URI in +country-code form to Device.OpenUri, which
            // hands it to the platform to dial.
            Device.OpenUri(new Uri("tel:+13255550101"));
        }

        void AbileneAPD_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+13256738331"));
        }

        void AbileneHMCS_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+13256702911"));
        }

        void AbileneSS_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+13255550102"));
        }

        void AbileneFO_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+13255550103"));
        }

        //Call Methods for Amarillo
        void AmarilloCALDERA_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+18065550104"));
        }

        void AmarilloAPD_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+18063783038"));
        }

        void AmarilloSS_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+18065550105"));
        }

        void AmarilloFO_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+18065550106"));
        }

        void AmarilloIT_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+18065550107"));
        }

        //Call Methods for Dallas
        void DallasDPD_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+12147444444"));
        }

        void DallasVAPD_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+12148570411"));
        }

        void DallasVA_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+12148571021"));
        }

        //Call Methods for Lubbock
        void LubbockCALDERA_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+18065550108"));
        }

        void LubbockLPD_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+18067752865"));
        }

        void LubbockLPDHOT_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+18067752975"));
        }

        void LubbockFO_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+18065550109"));
        }

        void LubbockSS_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+18065550110"));
        }

        void LubbockIT_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+18065550111"));
        }

        //Call Methods for Midland
        void MidlandMPD_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+14326857108"));
        }

        void MidlandIT_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+14325550112"));
        }

        void MidlandMCPD_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+14326856734"));
        }

        void MidlandCMEN_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+14325533992"));
        }

        //Call Methods for Odessa
        void OdessaCALDERA_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+14325550113"));
        }

        void OdessaOPD_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+14323354961"));
        }

        void OdessaSS_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+14325550114"));
        }

        void OdessaFO_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("tel:+14325550115"));
        }

        /// <summary>
        /// Builds every style and template in code and registers each one with Add under a fixed
        /// string key. Callers find them by these keys, so renaming a key breaks any lookup that
        /// still uses the old name. Calling this method a second time on the same instance would
        /// hit keys that are already present.
        /// </summary>
        void BuildResources()
        {
            //Red section label
            var sectionLabelRedFont = new Style(typeof(Label));
            // OnIdiom picks its value by device idiom when the style is applied, so this label
            // gets size 17 on a phone and 20 on a tablet.
            sectionLabelRedFont.Setters.Add(new Setter
            {
                Property = Label.FontSizeProperty,
                Value = new OnIdiom<double> { Phone = 17d, Tablet = 20d }
            });
            // "#c00" is three-digit hex shorthand in which each digit is doubled, so it gives the
            // same red as "#cc0000".
            sectionLabelRedFont.Setters.Add(new Setter
            {
                Property = Label.TextColorProperty,
                Value = Color.FromHex("#c00")
            });
            // A single-argument Thickness applies the same value to all four sides: 4 on phones
            // and 10 on tablets.
            sectionLabelRedFont.Setters.Add(new Setter
            {
                Property = View.MarginProperty,
                Value = new OnIdiom<Thickness> { Phone = new Thickness(4d), Tablet = new Thickness(10d) }
            });
            object fontFamilyName;
            // This dictionary is searched first, and Application.Current's resources only if that
            // search failed and an application exists. The null check avoids dereferencing a
            // missing application when this dictionary is built without one.
            if (!TryGetValue("FontFamilyName", out fontFamilyName) && Application.Current != null)
                Application.Current.Resources.TryGetValue("FontFamilyName", out fontFamilyName);
            // The setter stores whatever the lookups produced at this moment, so changing the
            // FontFamilyName resource later does not update this style.
            sectionLabelRedFont.Setters.Add(new Setter
            {
                Property = Label.FontFamilyProperty,
                Value = fontFamilyName
            });
            Add("SectionLabelRedFont", sectionLabelRedFont);

            //Black section sub label
            var sectionSubLabelBlackFont = new Style(typeof(Label));
            sectionSubLabelBlackFont.Setters.Add(new Setter
            {
                Property = Label.FontSizeProperty,
                Value = new OnIdiom<double> { Phone = 20d, Tablet = 23d }
            });
            sectionSubLabelBlackFont.Setters.Add(new Setter
            {
                Property = Label.TextColorProperty,
                Value = Color.Black
            });
            // The four-value Thickness is left, top, right, bottom, so this adds only vertical
            // space: 4 above and below on phones, 7 on tablets, and no horizontal margin.
            sectionSubLabelBlackFont.Setters.Add(new Setter
            {
                Property = View.MarginProperty,
                Value = new OnIdiom<Thickness> { Phone = new Thickness(0d, 4d, 0d, 4d), Tablet = new Thickness(0d, 7d, 0d, 7d) }
            });
            sectionSubLabelBlackFont.Setters.Add(new Setter
            {
                Property = Label.FontAttributesProperty,
                Value = FontAttributes.Bold
            });
            Add("SectionSubLabelBlackFont", sectionSubLabelBlackFont);

            //Picker
            var pickerStyle = new Style(typeof(Picker));
            // The picker fills the available width, aligns to the top, and requests a fixed height
            // of 50 on every idiom. Only its font size varies by idiom: 12 on phones and 7 on
            // tablets.
            pickerStyle.Setters.Add(new Setter
            {
                Property = View.HorizontalOptionsProperty,
                Value = LayoutOptions.FillAndExpand
            });
            pickerStyle.Setters.Add(new Setter
            {
                Property = Picker.TextColorProperty,
                Value = Color.Black
            });
            pickerStyle.Setters.Add(new Setter
            {
                Property = VisualElement.HeightRequestProperty,
                Value = 50d
            });
            pickerStyle.Setters.Add(new Setter
            {
                Property = View.VerticalOptionsProperty,
                Value = LayoutOptions.Start
            });
            pickerStyle.Setters.Add(new Setter
            {
                Property = Picker.FontSizeProperty,
                Value = new OnIdiom<double> { Phone = 12d, Tablet = 7d }
            });
            Add("PickerStyle", pickerStyle);

            //Templates
            var callInfoLoader = new CallInfoLoader { root = this };
            // A ControlTemplate built from a delegate stores it and calls it each time the
            // template is applied, so LoadDataTemplate does not run here.
            var callInfo = new ControlTemplate(callInfoLoader.LoadDataTemplate);
            // parentValues can only be filled once the template exists, because it contains the
            // template itself. This is still in time, since the factory runs only when the
            // template is applied. The array holds the template first and this dictionary second.
            callInfoLoader.parentValues = new object[] { callInfo, this };
            Add("CallInfo", callInfo);

            var abileneLoader = new AbileneDataTemplate { root = this };
            var abilenePhNos = new ControlTemplate(abileneLoader.LoadDataTemplate);
            abileneLoader.parentValues = new object[] { abilenePhNos, this };
            Add("AbilenePhNos", abilenePhNos);

            // Amarillo and Dallas pass instance methods of this class as their factories, so they
            // need no loader object and no back-references.
            var amarilloPhNos = new ControlTemplate(LoadAmarilloTemplate);
            Add("AmarilloPhNos", amarilloPhNos);

            var dallasPhNos = new ControlTemplate(CreateDallasSection);
            Add("DallasPhNos", dallasPhNos);

            // Midland, Lubbock and Odessa repeat the Abilene order: set root in the initializer,
            // create the template, set parentValues, then Add.
            var midlandLoader = new MidlandTemplate { root = this };
            var midlandPhNos = new ControlTemplate(midlandLoader.LoadDataTemplate);
            midlandLoader.parentValues = new object[] { midlandPhNos, this };
            Add("MidlandPhNos", midlandPhNos);

            var lubbockLoader = new LubbockTemplate { root = this };
            var lubbockPhNos = new ControlTemplate(lubbockLoader.LoadDataTemplate);
            lubbockLoader.parentValues = new object[] { lubbockPhNos, this };
            Add("LubbockPhNos", lubbockPhNos);

            var odessaLoader = new OdessaTemplate { root = this };
            var odessaPhNos = new ControlTemplate(odessaLoader.LoadDataTemplate);
            odessaLoader.parentValues = new object[] { odessaPhNos, this };
            Add("OdessaPhNos", odessaPhNos);
        }

        private sealed partial class CallInfoLoader
        {
            /// <summary>
            /// Set by BuildResources right after the CallInfo template is created; it holds that
            /// template and then this dictionary.
            /// </summary>
            internal object[] parentValues;
            /// <summary>
            /// Assigned in the object initializer, so it is set before the template that uses this
            /// loader exists.
            /// </summary>
            internal Resources_Phone_Numbers root;
        }
    }
}
