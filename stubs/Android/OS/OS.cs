// Stand-in for Android.OS: bundles, the build version (API 25) and external storage folders (under the device's data folder).
using System.Collections.Generic;

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public Bundle() { }

        public object Get(string key) => Values.TryGetValue(key, out var v) ? v : null;
        public void PutString(string key, string value) => Values[key] = value;
        public string GetString(string key) => Get(key) as string;
    }

    public interface IBinder
    {
    }

    public enum BuildVersionCodes
    {
        NMr1 = 25
    }

    public static class Build
    {
        public static class VERSION
        {
            public const BuildVersionCodes SdkInt = BuildVersionCodes.NMr1;
            public static string Sdk => ((int)SdkInt).ToString();
        }
    }

    public static class Environment
    {
        public static string DirectoryPictures = "Pictures";
        public static string DirectoryDocuments = "Documents";

        public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(Device.Folder("sdcard"));

        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            return new Java.IO.File(Device.Folder(System.IO.Path.Combine("sdcard", type)));
        }
    }
}
