using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.PhoneNumbers
{
	[global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class Resources_Phone_Numbers : global::Xamarin.Forms.ResourceDictionary
	{
	}
}
