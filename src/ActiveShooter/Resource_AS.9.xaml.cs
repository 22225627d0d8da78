using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.ActiveShooter
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Resource_AS : ResourceDictionary
    {
        public Resource_AS()
        {
            // Loads the compiled XAML entries; the dictionary is empty until this runs.
            InitializeComponent();
        }
    }
}
