/*
 * Keeps a parent id and that parent's children, as JSON, in a private preferences file named
 * NotificationSharedPreference, so notification code can read them without the database. _context
 * has to be set before either method is called.
 */
using Android.Content;
using BelteVel.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;

namespace BelteVel.Droid.Helpers
{
    public class SharedPreferencesHelper
    {
        string NotificationSharedPreference = "NotificationSharedPreference";
        public Context _context;
        public void AddParentSharedPreference(List<ChildModel> children)
        {
            ISharedPreferencesEditor editor =
                       _context.GetSharedPreferences(NotificationSharedPreference, FileCreationMode.Private).Edit();
            // The id comes from the signed-in identity, not from the children, so
            // IdentityModel.Current.Parent has to be set.
            editor.PutLong("ParentID", IdentityModel.Current.Parent.ParentId);
            editor.PutString("Children", JsonConvert.SerializeObject(children));
            // Commit writes synchronously before returning.
            editor.Commit();
        }


        /// <summary>
        /// Returns parent id 0 and null children when nothing has been saved.
        /// </summary>
        public Tuple<long, List<ChildModel>> GetParentSharedPreference()
        {
            // Uses a literal equal to the field above; the two have to stay the same or reads miss
            // what was written.
            ISharedPreferences prefs = _context.GetSharedPreferences("NotificationSharedPreference", FileCreationMode.Private);
            long parentId = prefs.GetLong("ParentID", defValue: 0);
            var stored = prefs.GetString("Children", defValue: null);
            // Deserializes only when something was stored.
            var children = stored == null ? null : JsonConvert.DeserializeObject<List<ChildModel>>(stored);
            return new Tuple<long, List<ChildModel>>(parentId, children);
        }
    }
}
