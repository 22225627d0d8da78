/*
 * Home screen that sends each of four button taps to an emergency topic page. Each click handler
 * calls a helper that checks the device idiom. The helper then replaces the application's root
 * page with a new MainMenu whose Detail is a NavigationPage wrapping that topic's phone or tablet
 * page.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.HomePage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePage : ContentPage
    {
        public HomePage()
        {
            // Builds the controls declared in the compiled XAML; it must run before any of them is
            // touched.
            InitializeComponent();
        }

        void Btnactiveshooter_OnClicked(object sender, EventArgs e)
        {
            ActiveShooterPage();
        }

        void BtnFire_OnClicked(object sender, EventArgs e)
        {
            FirePage();
        }

        void BtnTornado_OnClicked(object sender, EventArgs e)
        {
            TornadoPage();
        }
        void Btnphonenumbers_OnClicked(object sender, EventArgs e)
        {
            PhoneNumbersPage();
        }

        // Page for all active shooter situations.
        void ActiveShooterPage()
        {
            // Only the Phone idiom gets the phone layout; every other idiom, such as Tablet,
            // Desktop or Unsupported, falls through to the tablet page.
            if (Device.Idiom == TargetIdiom.Phone)
            {
                // Assigning MainPage swaps the app's root rather than pushing a page, so each tap
                // builds a fresh MainMenu and topic page instead of reusing one.
                Application.Current.MainPage = new MainMenu
                {
                    Detail = new NavigationPage(new ActiveShooter.ActiveShooter_Phone())
                };
            }

            else
                Application.Current.MainPage = new MainMenu
                {
                    Detail = new NavigationPage(new ActiveShooter.ActiveShooter_Tablet()) { }
                };
        }

        // Page for all fire situations.
        void FirePage()
        {
            // Same phone-or-else split as above, so any non-phone device shows the tablet fire
            // page.
            if (Device.Idiom == TargetIdiom.Phone)
            {
                Application.Current.MainPage = new MainMenu
                {
                    Detail = new NavigationPage(new Fire.Fire_Phone())
                };
            }
            else
                Application.Current.MainPage = new MainMenu
                {
                    Detail = new NavigationPage(new Fire.Fire_Tablet()) { }
                };
        }

        // Page for all tornado situations.
        void TornadoPage()
        {
            if (Device.Idiom == TargetIdiom.Phone)
            {
                Application.Current.MainPage = new MainMenu
                {
                    Detail = new NavigationPage(new Tornado.Tornado_Phone())
                };
            }

            else
                Application.Current.MainPage = new MainMenu
                {
                    Detail = new NavigationPage(new Tornado.Tornado_Tablet()) { }
                };
        }

        // Page for all phone numbers.
        void PhoneNumbersPage()
        {
            // Same split again: any non-phone device gets the tablet phone-numbers page.
            if (Device.Idiom == TargetIdiom.Phone)
            {
                Application.Current.MainPage = new MainMenu
                {
                    Detail = new NavigationPage(new PhoneNumbers.PhoneNumbers_Phone())
                };
            }
            else
                Application.Current.MainPage = new MainMenu
                {
                    Detail = new NavigationPage(new PhoneNumbers.PhoneNumbers_Tablet()) { }
                };
        }
    }
}
