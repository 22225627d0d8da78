namespace EmergencyApp.PhoneNumbers
{
    public partial class Resources_Phone_Numbers : global::Xamarin.Forms.ResourceDictionary
    {
    }
}
