using System.Runtime.CompilerServices;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
#line 1 "Evrivel_-_4.3_-_09.04/PhoneNumbers/Resources_Phone_Numbers.xaml"
#line default
namespace EmergencyApp.PhoneNumbers
{
	[global::Xamarin.Forms.Xaml.XamlFilePath("PhoneNumbers\\Resources_Phone_Numbers.xaml")]
	[global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class Resources_Phone_Numbers : global::Xamarin.Forms.ResourceDictionary
	{
		/// <summary>
		/// Resource dictionary for the phone-number screens; the entries come entirely from the
		/// paired XAML file, so new styles belong there.
		/// </summary>
		public Resources_Phone_Numbers()
		{
#line 3 "Evrivel_-_4.3_-_09.04/PhoneNumbers/Resources_Phone_Numbers.xaml"
			// Loads the XAML into this instance; until it runs the dictionary is empty.
			global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(Resources_Phone_Numbers));
#line default
		}
	}
}
