// Stand-in for Android.OS: bundles, the build version (API 25) and external storage folders (under the device's data folder).
using System.Collections.Generic;

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public Bundle() { }
        public Bundle(Bundle other) { foreach (var p in other.Values) Values[p.Key] = p.Value; }

        public object Get(string key) => Values.TryGetValue(key, out var v) ? v : null;
        public string GetString(string key) => Get(key)?.ToString();
        public string GetString(string key, string defaultValue) => Get(key)?.ToString() ?? defaultValue;
        public int GetInt(string key, int defaultValue = 0) => Get(key) is int i ? i : defaultValue;
        public long GetLong(string key, long defaultValue = 0) => Get(key) is long l ? l : defaultValue;
        public bool GetBoolean(string key, bool defaultValue = false) => Get(key) is bool b ? b : defaultValue;
        public bool ContainsKey(string key) => Values.ContainsKey(key);
        public void PutString(string key, string value) => Values[key] = value;
        public void PutInt(string key, int value) => Values[key] = value;
        public void PutLong(string key, long value) => Values[key] = value;
        public void PutBoolean(string key, bool value) => Values[key] = value;
        public ICollection<string> KeySet() => Values.Keys;
        public bool IsEmpty => Values.Count == 0;
    }

    public interface IBinder
    {
    }

    public enum BuildVersionCodes
    {
        Kitkat = 19,
        Lollipop = 21,
        M = 23,
        N = 24,
        NMr1 = 25
    }

    public static class Build
    {
        public static class VERSION
        {
            public const BuildVersionCodes SdkInt = BuildVersionCodes.NMr1;
            public static string Sdk => ((int)SdkInt).ToString();
            public static string Release => "7.1";
        }
    }

    public static class Environment
    {
        public static string DirectoryPictures = "Pictures";
        public static string DirectoryDocuments = "Documents";
        public static string DirectoryDownloads = "Download";

        public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(Device.Folder("sdcard"));

        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            return new Java.IO.File(Device.Folder(System.IO.Path.Combine("sdcard", type)));
        }
    }
}
