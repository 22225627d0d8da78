using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.ActiveShooter {
	[global::Xamarin.Forms.Xaml.XamlFilePathAttribute ("ActiveShooter\\Resource_AS.xaml")]
	[global::Xamarin.Forms.Xaml.XamlCompilationAttribute (global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class Resource_AS : global::Xamarin.Forms.ResourceDictionary {
	}
}
