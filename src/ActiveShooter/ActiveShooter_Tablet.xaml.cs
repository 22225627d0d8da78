/*
 * Shows a XAML-defined page, and pressing the hardware back button replaces the app's root page
 * with a new MainMenu instead of popping navigation.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using EmergencyApp;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

using System.Net.Http;

namespace EmergencyApp.ActiveShooter
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActiveShooter_Tablet : ContentPage
    {
        public ActiveShooter_Tablet()
        {
            InitializeComponent();
        }

        protected override bool OnBackButtonPressed()
        {
            Application.Current.MainPage = new MainMenu();
            // Returning true marks the press as handled, so the platform's default back action
            // does not also run.
            return true;
        }
    }
}
