// Stand-in for Android.Content.Res.Resources: the app's resources resolved by name through its Resource class and the
// files of src/Droid/Resources copied beside it (layout, values, menu, drawable, mipmap). A missing one fails as on Android.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Android.Content.Res
{
    public class NotFoundException : Exception
    {
        public NotFoundException(string message) : base(message) { }
    }

    public class Resources : Java.Lang.Object
    {
        public static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        public static readonly Resources System = new Resources();
        static Dictionary<string, Dictionary<int, string>> _names;
        static Dictionary<string, string> _strings;

        public static string Folder => Path.Combine(AppContext.BaseDirectory, "Resources");

        /// <summary>The app's Resource.KIND fields, value to name.</summary>
        static Dictionary<int, string> Table(string kind)
        {
            if (_names == null)
            {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
                _names = new Dictionary<string, Dictionary<int, string>>();
                var resource = Android.Runtime.ResourceIdManager.ApplicationResource;
                foreach (var nested in resource?.GetNestedTypes() ?? new Type[0])
                {
                    var table = new Dictionary<int, string>();
                    foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                        table[(int)f.GetValue(null)] = f.Name;
                    _names[nested.Name] = table;
                }
            }
            return _names.TryGetValue(kind, out var t) ? t : new Dictionary<int, string>();
        }

        public static string NameOf(string kind, int id)
        {
            if (Table(kind).TryGetValue(id, out var name))
                return name;
            throw new NotFoundException("Resource ID #0x" + id.ToString("x") + " is not a " + kind);
        }

        public static bool TryNameOf(string kind, int id, out string name) => Table(kind).TryGetValue(id, out name);

        public static int IdOf(string kind, string name)
        {
            foreach (var p in Table(kind))
                if (p.Value == name)
                    return p.Key;
            throw new NotFoundException("No resource " + kind + "." + name + " in the app's Resource class");
        }

        /// <summary>res/FOLDER/NAME.xml or .axml.</summary>
        public static XElement LoadXml(string folder, string name)
        {
            foreach (var ext in new[] { ".axml", ".xml" })
            {
                var path = Path.Combine(Folder, folder, name + ext);
                if (File.Exists(path))
                    return XDocument.Load(path).Root;
            }
            throw new NotFoundException("Resource file res/" + folder + "/" + name + " is missing");
        }

        static Dictionary<string, string> Strings
        {
            get
            {
                if (_strings == null)
                {
                    _strings = new Dictionary<string, string>();
                    var folder = Path.Combine(Folder, "values");
                    foreach (var file in Directory.Exists(folder) ? Directory.GetFiles(folder, "*.xml") : new string[0])
                        foreach (var e in XDocument.Load(file).Root.Elements("string"))
                            _strings[(string)e.Attribute("name")] = Unescape(e.Value);
                }
                return _strings;
            }
        }

        static string Unescape(string text) => text.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\"");

        public string GetString(int id)
        {
            var name = NameOf("String", id);
            if (Strings.TryGetValue(name, out var text))
                return text;
            throw new NotFoundException("String resource " + name + " is missing from values/strings.xml");
        }

        /// <summary>A layout attribute's text: "@string/name" is looked up, anything else is literal.</summary>
        public string ResolveText(string value)
        {
            if (value != null && value.StartsWith("@string/"))
                return GetString(IdOf("String", value.Substring(8)));
            return value;
        }

        /// <summary>res/drawable (or mipmap)/NAME.png as a bitmap drawable.</summary>
        public Drawable GetDrawable(int id)
        {
            string name;
            string folder = TryNameOf("Drawable", id, out name) ? "drawable" : TryNameOf("Mipmap", id, out name) ? "mipmap" : null;
            if (folder == null)
                throw new NotFoundException("Resource ID #0x" + id.ToString("x") + " is not a drawable");
            foreach (var ext in new[] { ".png", ".jpg", ".xml" })
            {
                var path = Path.Combine(Folder, folder, name + ext);
                if (File.Exists(path))
                    return ext == ".xml" ? new ColorDrawable(Color.Transparent) { Name = name } : new BitmapDrawable(BitmapFactory.DecodeFile(path)) { Name = name };
            }
            throw new NotFoundException("Drawable file res/" + folder + "/" + name + " is missing");
        }
    }
}
