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

        /// <summary>
        /// The app's personal folder. HOME points at the app's own folder, as Android gives an app its
        /// own, and .NET finds the personal folder (SpecialFolder.Personal) as HOME/Documents.
        /// </summary>
        public static string PersonalFolder
        {
            get
            {
                var home = Folder("app");
                Environment.SetEnvironmentVariable("HOME", home);
                return Folder(Path.Combine("app", "Documents"));
            }
        }
    }
}
