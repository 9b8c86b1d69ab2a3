// Stand-in for the device's permissions (Plugin.Permissions): nothing is granted until asked for, then the user allows it.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions.Abstractions
{
    public enum Permission
    {
        Microphone,
        Storage
    }

    /// <summary>
    /// Only two statuses exist here; the library's enum also has Disabled, Restricted and Unknown,
    /// which a check or request can return.
    /// </summary>
    public enum PermissionStatus
    {
        Denied,
        Granted
    }

    public interface IPermissions
    {
        Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission);
        Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions);
    }
}

namespace Plugin.Permissions
{
    public static class CrossPermissions
    {
        public static IPermissions Current { get; } = new DevicePermissions();
    }

    class DevicePermissions : IPermissions
    {
        readonly HashSet<Permission> _granted = new HashSet<Permission>();

        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission)
        {
            lock (_granted)
                return Task.FromResult(_granted.Contains(permission) ? PermissionStatus.Granted : PermissionStatus.Denied);
        }

        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
        {
            lock (_granted)
                _granted.UnionWith(permissions);
            return Task.FromResult(permissions.Distinct().ToDictionary(p => p, p => PermissionStatus.Granted));
        }
    }
}
