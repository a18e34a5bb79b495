// Stand-in for Android.Content.Context and its shared preferences (kept as one JSON file per name
// in the device's data folder).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0
    }

    public class Context : Java.Lang.Object
    {
        public const string NotificationService = "notification";
        public const string LocationService = "location";
        public const string AlarmService = "alarm";
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";

        public virtual string PackageName => Android.App.Application.PackageNameFromManifest;

        public virtual Context ApplicationContext => Android.App.Application.Context;

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            return SharedPreferences.Open(name);
        }

        public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.System;

        public virtual ContentResolver ContentResolver => ContentResolver.Instance;

        public virtual Android.Content.PM.PackageManager PackageManager => Android.Content.PM.PackageManager.Instance;

        public string GetString(int resId) => Resources.GetString(resId);

        /// <summary>The device's system services, by name.</summary>
        public virtual Java.Lang.Object GetSystemService(string name) => DeviceRuntime.Current.GetSystemService(name);

        public virtual void StartActivity(Intent intent) => DeviceRuntime.Current.StartActivity(this, intent, null);

        public virtual Android.Views.LayoutInflater LayoutInflater => new Android.Views.LayoutInflater(this);
    }

    public class ContextWrapper : Context
    {
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        long GetLong(string key, long defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor Remove(string key);
        bool Commit();
    }

    /// <summary>One preferences file: a JSON object of key to value.</summary>
    class SharedPreferences : ISharedPreferences
    {
        readonly string _path;

        SharedPreferences(string path) { _path = path; }

        internal static SharedPreferences Open(string name)
        {
            return new SharedPreferences(Path.Combine(Device.Folder("shared_prefs"), name + ".json"));
        }

        internal JsonObject Load()
        {
            if (!File.Exists(_path))
                return new JsonObject();
            return JsonNode.Parse(File.ReadAllText(_path)) as JsonObject ?? new JsonObject();
        }

        public string GetString(string key, string defValue)
        {
            var node = Load()[key];
            return node == null ? defValue : node.GetValue<string>();
        }

        public long GetLong(string key, long defValue)
        {
            var node = Load()[key];
            return node == null ? defValue : node.GetValue<long>();
        }

        public ISharedPreferencesEditor Edit() => new Editor(this);

        class Editor : ISharedPreferencesEditor
        {
            readonly SharedPreferences _prefs;
            readonly List<Action<JsonObject>> _changes = new List<Action<JsonObject>>();

            public Editor(SharedPreferences prefs) { _prefs = prefs; }

            ISharedPreferencesEditor Put(string key, JsonNode value)
            {
                _changes.Add(o => { o.Remove(key); if (value != null) o[key] = value; });
                return this;
            }

            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value == null ? null : JsonValue.Create(value));
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, JsonValue.Create(value));
            public ISharedPreferencesEditor Remove(string key) => Put(key, null);

            public bool Commit()
            {
                var o = _prefs.Load();
                foreach (var change in _changes)
                    change(o);
                _changes.Clear();
                File.WriteAllText(_prefs._path, o.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
                return true;
            }
        }
    }
}
