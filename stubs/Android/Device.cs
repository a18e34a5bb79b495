// Stand-in for the phone itself: where it keeps its state. Everything lives under one data folder,
// DEVICE_HOME (default ./device): shared preferences, the app's personal folder, external storage.
using System;
using System.IO;

namespace Android
{
    public static class Device
    {
        static string _home;

        /// <summary>The device's data folder, made on first use.</summary>
        public static string Home
        {
            get
            {
                if (_home == null)
                {
                    _home = Path.GetFullPath(Environment.GetEnvironmentVariable("DEVICE_HOME") is { Length: > 0 } h ? h : "device");
                    Directory.CreateDirectory(_home);
                }
                return _home;
            }
            set { _home = value == null ? null : Path.GetFullPath(value); }
        }

        /// <summary>A folder under the data folder, made if missing.</summary>
        public static string Folder(string name)
        {
            var path = Path.Combine(Home, name);
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>The app's personal folder; HOME points here as Android gives an app its own.</summary>
        public static string PersonalFolder
        {
            get
            {
                var path = Folder("files");
                Environment.SetEnvironmentVariable("HOME", path);
                return path;
            }
        }
    }
}
