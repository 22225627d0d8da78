using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.ActiveShooter
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Resource_AS : ResourceDictionary
	{
		public Resource_AS()
		{
			// InitializeComponent loads the compiled XAML; without it the dictionary stays empty.
			InitializeComponent();
		}
	}
}
