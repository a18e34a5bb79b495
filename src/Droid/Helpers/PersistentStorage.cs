/*
 * Implements IPersistentStorage on the default shared preferences of the application context. It
 * stores plain strings, or in the generic overloads values serialized to JSON with Newtonsoft.
 * Reads return null or default(T) on a missing key or any exception, and writes drop exceptions,
 * so callers see failures only as missing values. GetDeviceUniqueIdentifier builds on the same get
 * and save pair.
 */
using Android.App;
using Android.Content;
using Android.Preferences;
using BelteVel.DependencyService.Signatures;
using Newtonsoft.Json;
using System;
using System.Text;
using Xamarin.Forms;

namespace BelteVel.Droid.Helpers
{
    public class PersistentStorage : IPersistentStorage
    {
        #region Singlton

        static PersistentStorage _Current;
        /// <summary>
        /// Created on first read and then reused.
        /// </summary>
        public static PersistentStorage Current
        {
            get
            {
                if (_Current == null)
                    _Current = new PersistentStorage();

                return _Current;
            }
        }

        #endregion
        public string GetFromLocalStorage(string key)
        {
            try
            {
                ISharedPreferences sr = PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);
                // A missing key yields the null default passed here.
                var value = sr.GetString(key, null);
                if (value != null)
                {
                    return value;
                }
                return null;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public T GetFromLocalStorage<T>(string key)
        {
            try
            {
                ISharedPreferences sr = PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);
                string value = sr.GetString(key, null);
                if (value != null)
                {
                    // The stored text has to be JSON for T. Invalid JSON throws into the catch and
                    // gives default(T), e.g. 0 for int.
                    return JsonConvert.DeserializeObject<T>(value);
                }
                return default(T) ;
            }
            catch (Exception e)
            {
                return default(T);
            }
        }

        /// <summary>
        /// The device's id: made once and kept in the default preferences.
        /// </summary>
        public string GetDeviceUniqueIdentifier()
        {
            var id = GetFromLocalStorage("PSK_DeviceId");
            // An empty saved value counts as missing and is replaced with a new id.
            if (string.IsNullOrEmpty(id))
            {
                // Format "N" gives 32 hex digits with no hyphens.
                id = Guid.NewGuid().ToString("N");
                SaveToLocalStorage("PSK_DeviceId", id);
            }
            return id;
        }

        public void SaveToLocalStorage(string key, string value)
        {
            try
            {
                ISharedPreferencesEditor editor = PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context).Edit();
                editor.PutString(key, value);
                // Commit writes synchronously, so the value is stored when the method returns.
                editor.Commit();
            }
            catch (Exception e)
            {
            }
        }


        public void SaveToLocalStorage<T>(string key, T value)
        {
            try
            {
                ISharedPreferencesEditor editor = PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context).Edit();
                // Serialized the same way the generic getter deserializes, so a save and a read
                // with the same key and T round-trip.
                var jsonValue = JsonConvert.SerializeObject(value);
                editor.PutString(key, jsonValue);
                editor.Commit();
            }
            catch (Exception e)
            {
            }
        }
    }
}
