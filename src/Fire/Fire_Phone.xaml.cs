/*
 * A Xamarin.Forms page whose back button swaps the app's root page for a new main menu rather than
 * using default back navigation.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace EmergencyApp.Fire
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Fire_Phone : ContentPage
    {
        public Fire_Phone()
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
