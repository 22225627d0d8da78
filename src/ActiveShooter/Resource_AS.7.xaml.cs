using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.ActiveShooter
{
	public partial class Resource_AS : ResourceDictionary
	{
	}
}
