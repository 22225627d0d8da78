using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.Fire
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Resources_Fire : ResourceDictionary
	{
	}
}
