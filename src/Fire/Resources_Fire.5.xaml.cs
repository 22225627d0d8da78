using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.Fire
{
    /// <summary>
    /// XAML compilation validates markup at build time and skips runtime XAML parsing.
    /// </summary>
    [XamlFilePath("Fire\\Resources_Fire.xaml")]
    [global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public class Resources_Fire : global::Xamarin.Forms.ResourceDictionary
    {
    }
}
