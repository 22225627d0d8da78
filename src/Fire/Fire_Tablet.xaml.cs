/*
 * A XAML-compiled page whose back button swaps the app's root page for a new MainMenu instead of
 * navigating back.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.Fire
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Fire_Tablet : ContentPage
    {
        protected override bool OnBackButtonPressed()
        {
            Application.Current.MainPage = new MainMenu();
            // Returning true marks the back press as handled, so the platform's default back
            // behaviour doesn't also run.
            return true;
        }

        public Fire_Tablet()
        {
            InitializeComponent();
        }
    }
}
