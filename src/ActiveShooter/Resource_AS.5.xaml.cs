using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.ActiveShooter
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Resource_AS : ResourceDictionary
    {

    }
}
