/*
 * Listens for connectivity-change broadcasts and shows a short "Activated" toast on each one.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace BelteVel.Droid.Helpers
{
    [BroadcastReceiver(Enabled = true)]
    [IntentFilter(new[] { ConnectivityManager.ConnectivityAction })]
    public class NetworkConnectivityHelper : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            var conMgr = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
            var netInfo = conMgr.GetNetworkInfo(ConnectivityType.Mobile);
            // The null-conditional comparison gives false, rather than throwing, when the device
            // has no mobile network info.
            bool doesNetworkExist = netInfo?.IsConnectedOrConnecting == true;

            Toast.MakeText(context, "Activated", ToastLength.Short).Show();
        }
    }
}
