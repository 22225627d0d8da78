using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;


using System.Net.Http;




using System.Net.NetworkInformation;

using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

using System.Runtime.InteropServices.ComTypes;

using Xamarin.Forms;
using System.Net.Http.Headers;

using Xamarin.Forms.Xaml;




namespace EmergencyApp.ActiveShooter
{
    public partial class Resource_AS: ResourceDictionary
    {
    }
}
