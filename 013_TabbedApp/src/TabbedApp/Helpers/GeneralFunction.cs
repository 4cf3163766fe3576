using System.Threading.Tasks;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

namespace TabbedApp.Helpers
{
    public static class GeneralFunction
    {
        /// <summary>
        /// True once the camera may be used: asks the user when it is not granted yet.
        /// </summary>
        public static async Task<bool> GetCameraPermission()
        {
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
            if (status != PermissionStatus.Granted)
                status = (await CrossPermissions.Current.RequestPermissionsAsync(Permission.Camera))[Permission.Camera];
            return status == PermissionStatus.Granted;
        }
    }
}
