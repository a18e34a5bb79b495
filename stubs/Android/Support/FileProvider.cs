// Stand-in for Android.Support.V4.Content.FileProvider: content URIs for the app's files, under the
// authority the manifest names.
using Android.Content;

namespace Android.Support.V4.Content
{
    public class FileProvider
    {
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
        {
            return Android.Net.Uri.Parse("content://" + authority + "/root" + System.Uri.EscapeUriString(file.AbsolutePath));
        }
    }
}
