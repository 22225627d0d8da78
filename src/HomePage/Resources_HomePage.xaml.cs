/*
 * Defines a XAML-compiled resource dictionary that fills itself from its markup when constructed.
 */
namespace EmergencyApp.HomePage
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Resources_HomePage : ResourceDictionary
    {
        
        public Resources_HomePage()
        {
            // Loads the markup's resources into this dictionary; without this call it stays empty.
            this.InitializeComponent();
        }
    }
}
