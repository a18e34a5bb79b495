/*
 * Requests Android runtime permissions grouped by the app's RequestCodes values. GrantPermission
 * is static and passes the same enum value to ActivityCompat as the request code. That lets the
 * activity's permission-result callback tell which group answered.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using BelteVel.Droid.Constants;
using BelteVel.Droid.Fragments.Share;
using BelteVel.Models;

namespace BelteVel.Droid.Helpers
{
    public class PermissionHelper
    {
        static PermissionHelper _Current;
        /// <summary>
        /// Creates one shared instance on first read and reuses it.
        /// </summary>
        public static PermissionHelper Current
        {
            get
            {
                if (_Current == null)
                    _Current = new PermissionHelper();
                return _Current;
            }
        }
        public static void GrantPermission(Activity activity, RequestCodes req)
        {
            // A code without a case here requests nothing.
            switch (req)
            {
                case RequestCodes.CAPTURE_IMAGE:
                    ActivityCompat.RequestPermissions(activity, (new string[] { Manifest.Permission.Camera }), ((int)RequestCodes.CAPTURE_IMAGE));
                    break;
                case RequestCodes.CONTACT:
                    ActivityCompat.RequestPermissions(activity, (new string[] { Manifest.Permission.ReadContacts }), ((int)RequestCodes.CONTACT));
                    break;
                case RequestCodes.LOCATION:
                    // Location and storage each ask for two permissions in a single request.
                    ActivityCompat.RequestPermissions(activity, (new string[] { Manifest.Permission.AccessFineLocation,Manifest.Permission.AccessCoarseLocation }), ((int)RequestCodes.LOCATION));
                    break;
                case RequestCodes.PERMISSION_EXTERNAL_STORAGE:
                    ActivityCompat.RequestPermissions(activity, (new string[] { Manifest.Permission.ReadExternalStorage, Manifest.Permission.WriteExternalStorage }), ((int)RequestCodes.PERMISSION_EXTERNAL_STORAGE));
                    break;
            }
        }
    }
}
