using Android.App;
using Android.Content;
using Android.Media;
using Android.Views;
using Android.Widget;

namespace BelteVel.Droid.Helpers.Extensions
{
    /// <summary>
    /// Creates the dialog on the calling thread, which must be the UI thread (a dialog needs its
    /// looper), and posts the show to it; the caller dismisses it.
    /// </summary>
    public static class ActivityExtensions
    {
        public static ProgressDialog ShowProgressDialog(this Activity activity, string text = "Please wait..")
        {
            var progress = new ProgressDialog(activity);
            activity.RunOnUiThread(() =>
            {
                progress.SetMessage(text);
                progress.Indeterminate = true;
                progress.Show();
            });
            return progress;
        }
    }
}
