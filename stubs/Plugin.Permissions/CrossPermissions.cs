// Stand-in for the Plugin.Permissions package: the host's run-time permissions. Android asks the user; here the answer
// is Granted unless Answer is set otherwise, and a granted permission stays granted for the run.
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions.Abstractions
{
    public enum Permission { Camera }

    public enum PermissionStatus { Denied, Granted }
}

namespace Plugin.Permissions
{
    public class CrossPermissions
    {
        public static CrossPermissions Current { get; } = new CrossPermissions();

        /// <summary>
        /// What the user answers when asked.
        /// </summary>
        public PermissionStatus Answer = PermissionStatus.Granted;

        readonly HashSet<Permission> _granted = new HashSet<Permission>();

        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission) =>
            Task.FromResult(_granted.Contains(permission) ? PermissionStatus.Granted : PermissionStatus.Denied);

        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
        {
            var result = new Dictionary<Permission, PermissionStatus>();
            foreach (var permission in permissions)
            {
                if (Answer == PermissionStatus.Granted)
                    _granted.Add(permission);
                result[permission] = Answer;
            }
            return Task.FromResult(result);
        }
    }
}
