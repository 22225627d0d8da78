// Stand-in for the Plugin.Geolocator package (not served here): the device's position and reverse
// geocoding, with only the members the pages call. What the device answers (location hardware
// present, location switched on, its position; null = no fix) is GeolocatorSettings, set by the
// host stand-in or a test. Reverse geocoding gives the locality of the nearest place in a small
// table of places, or, when none lies within MaxDistanceKm, one address without a locality (open
// country).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Geolocator.Abstractions;

namespace Plugin.Geolocator
{
    public static class GeolocatorSettings
    {
        public static bool IsGeolocationAvailable { get; set; } = true;
        public static bool IsGeolocationEnabled { get; set; } = true;
        public static Position Position { get; set; }
    }

    public static class CrossGeolocator
    {
        public static IGeolocator Current { get; } = new GeolocatorImplementation();
    }

    class GeolocatorImplementation : IGeolocator
    {
        const double MaxDistanceKm = 50;

        static readonly (string Locality, double Latitude, double Longitude)[] Places =
        {
            ("Abilene", 32.4487, -99.7331),
            ("Amarillo", 35.2220, -101.8313),
            ("Dallas", 32.7767, -96.7970),
            ("Midland", 31.9973, -102.0779),
            ("Lubbock", 33.5779, -101.8552),
            ("Odessa", 31.8457, -102.3676),
            ("Austin", 30.2672, -97.7431),
            ("Houston", 29.7604, -95.3698),
            ("San Antonio", 29.4241, -98.4936),
            ("El Paso", 31.7619, -106.4850),
        };

        public double DesiredAccuracy { get; set; }

        public bool IsGeolocationAvailable => GeolocatorSettings.IsGeolocationAvailable;

        public bool IsGeolocationEnabled => GeolocatorSettings.IsGeolocationEnabled;

        // A device without a fix gets none by waiting, so the wait ends at once.
        public Task<Position> GetPositionAsync(TimeSpan? timeout)
        {
            Position position = GeolocatorSettings.Position;
            return position == null
                ? Task.FromException<Position>(new TimeoutException("No position fix"))
                : Task.FromResult(position);
        }

        public Task<IEnumerable<Address>> GetAddressesForPositionAsync(Position position, string mapKey = null)
        {
            var nearest = Places.OrderBy(p => DistanceKm(position, p.Latitude, p.Longitude)).First();
            IEnumerable<Address> addresses = DistanceKm(position, nearest.Latitude, nearest.Longitude) <= MaxDistanceKm
                ? new[] { new Address { Locality = nearest.Locality } }
                : new[] { new Address() };
            return Task.FromResult(addresses);
        }

        // Great-circle distance (haversine) on a sphere of the earth's mean radius.
        static double DistanceKm(Position position, double latitude, double longitude)
        {
            double ToRadians(double degrees) => degrees * Math.PI / 180;
            double dLat = ToRadians(latitude - position.Latitude);
            double dLon = ToRadians(longitude - position.Longitude);
            double a = Math.Pow(Math.Sin(dLat / 2), 2)
                + Math.Cos(ToRadians(position.Latitude)) * Math.Cos(ToRadians(latitude)) * Math.Pow(Math.Sin(dLon / 2), 2);
            return 2 * 6371 * Math.Asin(Math.Sqrt(a));
        }
    }
}

namespace Plugin.Geolocator.Abstractions
{
    public interface IGeolocator
    {
        double DesiredAccuracy { get; set; }
        bool IsGeolocationAvailable { get; }
        bool IsGeolocationEnabled { get; }
        Task<Position> GetPositionAsync(TimeSpan? timeout);
        Task<IEnumerable<Address>> GetAddressesForPositionAsync(Position position, string mapKey = null);
    }

    public class Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }
    }

    public class Address
    {
        public string Locality { get; set; }
    }
}
