namespace EmergencyApp.Fire {
    using Xamarin.Forms;
    
    
    [global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Fire\\Resources_Fire.xaml")]
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class Resources_Fire : global::Xamarin.Forms.ResourceDictionary {
    }
}
