using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.ActiveShooter
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Resource_AS : ResourceDictionary
    {
        /// <summary>
        /// Code-behind for a XAML resource dictionary of label, image and page styles.
        /// </summary>
        public Resource_AS()
        {
            // Loads the XAML-defined styles and templates; entries are missing without it.
            InitializeComponent();
        }
    }
}
