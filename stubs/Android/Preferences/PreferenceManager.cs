// Stand-in for Android.Preferences.PreferenceManager.
using Android.Content;

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        /// <summary>The package's default preferences file, named as Android names it.</summary>
        public static ISharedPreferences GetDefaultSharedPreferences(Context context)
        {
            return context.GetSharedPreferences(context.PackageName + "_preferences", FileCreationMode.Private);
        }
    }
}
