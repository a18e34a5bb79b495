// Stand-in for Android.Media's ringtone manager and Android.Net's connectivity manager.
namespace Android.Media
{
    public enum RingtoneType
    {
        Notification = 2
    }

    public static class RingtoneManager
    {
        public static Android.Net.Uri GetDefaultUri(RingtoneType type) => Android.Net.Uri.Parse("content://settings/system/" + type.ToString().ToLowerInvariant() + "_sound");
    }
}

namespace Android.Net
{
    public enum ConnectivityType
    {
        Mobile = 0
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo(bool connected) { IsConnected = connected; }
        public bool IsConnected { get; }
        public bool IsConnectedOrConnecting => IsConnected;
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";
        public NetworkInfo GetNetworkInfo(ConnectivityType networkType) => new NetworkInfo(DeviceRuntime.Current.Connected(networkType));
    }
}
