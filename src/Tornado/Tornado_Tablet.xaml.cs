/*
 * A Xamarin.Forms page whose hardware back button replaces the app's root page with a new main
 * menu.
 */
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Geolocator;

namespace EmergencyApp.Tornado
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Tornado_Tablet : ContentPage
    {
        public Tornado_Tablet()
        {
            InitializeComponent();
        }

        protected override bool OnBackButtonPressed()
        {
            Application.Current.MainPage = new MainMenu();
            // Returning true marks the back press as handled, so the platform's default back
            // action doesn't also run.
            return true;


        }
    }
}
