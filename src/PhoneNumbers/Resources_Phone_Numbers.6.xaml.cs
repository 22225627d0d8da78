using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.PhoneNumbers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Resources_Phone_Numbers : ResourceDictionary
    {
    }
}
