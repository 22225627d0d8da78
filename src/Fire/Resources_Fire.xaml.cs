using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.Fire
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Resources_Fire : ResourceDictionary
    {
        /// <summary>
        /// Code-behind for the XAML dictionary; its x:Class must match this class name.
        /// </summary>
        public Resources_Fire()
        {
            // Loads the XAML resources; without it the dictionary stays empty.
            InitializeComponent();
        }
    }
}
