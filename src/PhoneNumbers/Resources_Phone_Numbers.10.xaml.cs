using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace EmergencyApp.PhoneNumbers
{
    public partial class Resources_Phone_Numbers : ResourceDictionary
    {
    }
}
