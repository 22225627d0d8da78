/*
 * Sets up the app at startup: it asks a new GeoLocator for the location, makes PagesPage the root
 * of a navigation stack, then puts the login page on top.
 */
using Xamarin.Forms;
using EmergencyApp.Pages;
using EmergencyApp.PhoneNumbers;

namespace EmergencyApp
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            //locate user
            var geoLocator = new GeoLocator();
            geoLocator.GetLocation();
            // display activities
            MainPage = new NavigationPage(new PagesPage())
            {
                Title = "Page with navigation bar",
                BarTextColor = Color.Crimson
            };
			// This runs after MainPage is set, so the login page appears first and going back
			// returns to PagesPage.
			MainPage.Navigation.PushAsync(new EmergencyApp.Pages.Log_in());

		}
        protected override void OnStart()
        {
        }
        protected override void OnSleep()
        {
        }
        protected override void OnResume()
        {
        }
    }
}
