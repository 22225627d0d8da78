// Stand-in for the Android platform calls of the Phone Numbers pages (Mono.Android is not here):
// the application context, its location service, and starting the location-settings screen.
// Whether the GPS provider is on is the device's answer: DeviceSettings.GpsProviderEnabled,
// set by the host stand-in or a test. A started activity is printed as "start activity <action>".
using System;
using Android.Content;
using Android.Locations;

namespace Android
{
    public static class DeviceSettings
    {
        public static bool GpsProviderEnabled { get; set; } = true;
    }
}

namespace Android.App
{
    public class Application
    {
        public static Context Context { get; } = new Context();
    }
}

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000
    }

    public class Context
    {
        public const string LocationService = "location";

        public object GetSystemService(string name)
        {
            return name == LocationService ? new LocationManager() : null;
        }

        // The application context is no activity, so an activity it starts needs a new task.
        public void StartActivity(Intent intent)
        {
            if ((intent.Flags & ActivityFlags.NewTask) == 0)
                throw new InvalidOperationException("Calling StartActivity from outside of an activity requires the NewTask flag");
            Console.WriteLine("start activity " + intent.Action);
        }
    }

    public class Intent
    {
        public Intent(string action)
        {
            Action = action;
        }

        public string Action { get; }

        public ActivityFlags Flags { get; private set; }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }
    }
}

namespace Android.Locations
{
    public class LocationManager
    {
        public const string GpsProvider = "gps";

        public bool IsProviderEnabled(string provider)
        {
            return provider == GpsProvider && DeviceSettings.GpsProviderEnabled;
        }
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
    }
}
