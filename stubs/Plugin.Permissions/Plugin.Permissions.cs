// Stand-in for the Plugin.Permissions package (not served here): the permission check the pages
// call. Whether the app holds the location permission is the device's answer:
// PermissionSettings.LocationPermission, set by the host stand-in or a test.
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions
{
    public static class PermissionSettings
    {
        public static PermissionStatus LocationPermission { get; set; } = PermissionStatus.Granted;
    }

    public static class CrossPermissions
    {
        public static PermissionsImplementation Current { get; } = new PermissionsImplementation();
    }

    public class PermissionsImplementation
    {
        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission)
        {
            // Location is the only permission the pages ask about.
            return Task.FromResult(PermissionSettings.LocationPermission);
        }
    }
}

namespace Plugin.Permissions.Abstractions
{
    public enum Permission
    {
        Location
    }

    public enum PermissionStatus
    {
        Denied,
        Granted,
        Unknown
    }
}
