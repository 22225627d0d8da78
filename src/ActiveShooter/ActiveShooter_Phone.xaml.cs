/*
 * Page built from compiled XAML whose back button replaces the app's root page with a new
 * MainMenu.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.ActiveShooter
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActiveShooter_Phone : ContentPage
    {
        public ActiveShooter_Phone()
        {
            InitializeComponent();
        }

        protected override bool OnBackButtonPressed()
        {
            Application.Current.MainPage = new MainMenu();
            // Returning true marks the back press as handled, so default back navigation doesn't
            // also run.
            return true;
        }
    }
}
