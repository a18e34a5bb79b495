// Stand-in for Android.App.Application: the app's process-wide context.
using System;
using System.IO;
using System.Xml.Linq;
using Android.Content;

namespace Android.App
{
    public class Application : Context
    {
        static Context _context;

        /// <summary>The application context; made on first use.</summary>
        public static Context Context
        {
            get { return _context ??= new Application(); }
            set { _context = value; }
        }

        static string _packageName;

        /// <summary>The package attribute of the AndroidManifest.xml copied beside the app.</summary>
        internal static string PackageNameFromManifest
        {
            get
            {
                if (_packageName == null)
                {
                    var path = Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml");
                    _packageName = File.Exists(path) ? (string)XDocument.Load(path).Root.Attribute("package") : "app";
                }
                return _packageName;
            }
        }
    }
}
