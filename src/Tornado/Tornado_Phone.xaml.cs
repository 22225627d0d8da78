/*
 * Code-behind for a XAML page whose hardware back button swaps the app's root page for a fresh
 * MainMenu.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.Tornado
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Tornado_Phone : ContentPage
    {
        public Tornado_Phone()
        {
            InitializeComponent();
        }

        protected override bool OnBackButtonPressed()
        {
            Application.Current.MainPage = new MainMenu();

            // Returning true marks the press as handled, so the platform skips its default back
            // action.
            return true;
        }
    }
}
