using EmergencyApp;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp
{
    public partial class App : Application
    {
        public App()
        {
            // Loads App.xaml, so the merged styles and HomePageTemplate exist before any page
            // looks them up.
            InitializeComponent();
            
        }

        
    }
}
