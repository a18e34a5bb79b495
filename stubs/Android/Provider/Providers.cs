// Stand-in for Android.Provider and the content resolver: the contacts provider answers from the contacts the user
// adds with the device's contact command; the media store copies an image into the gallery (Pictures on the device).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Database;

namespace Android.Content
{
    public class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Instance = new ContentResolver();

        /// <summary>Rows of the provider behind the URI; a "column = ?" selection filters on that column.</summary>
        public ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            var rows = DeviceRuntime.Current.ProviderRows(uri.ToString());
            if (rows == null)
                return null;
            if (!string.IsNullOrEmpty(selection) && selectionArgs != null && selectionArgs.Length > 0)
            {
                var column = selection.Split('=')[0].Trim();
                rows = rows.Where(r => r.TryGetValue(column, out var v) && v == selectionArgs[0]).ToList();
            }
            var columns = projection ?? rows.SelectMany(r => r.Keys).Distinct().ToArray();
            return new RowCursor(columns, rows);
        }

        /// <summary>The file behind a file:// or content:// URI of this device.</summary>
        public Stream OpenInputStream(Android.Net.Uri uri) => File.OpenRead(DeviceRuntime.Current.FileOf(uri));
    }
}

namespace Android.Provider
{
    public static class ContactsContract
    {
        public static class CommonDataKinds
        {
            public static class Phone
            {
                public static readonly Android.Net.Uri ContentUri = Android.Net.Uri.Parse("content://com.android.contacts/data/phones");

                public static class InterfaceConsts
                {
                    public const string Id = "_id";
                    public const string DisplayName = "display_name";
                    public const string PhotoThumbnailUri = "photo_thumb_uri";
                    public const string HasPhoneNumber = "has_phone_number";
                    public const string LookupKey = "lookup";
                    public const string Data1 = "data1";
                    public const string Data2 = "data2";
                    public const string Data3 = "data3";
                    public const string Data7 = "data7";
                    public const string Data8 = "data8";
                    public const string Data9 = "data9";
                }
            }

            public static class Email
            {
                public static readonly Android.Net.Uri ContentUri = Android.Net.Uri.Parse("content://com.android.contacts/data/emails");
                public static class InterfaceConsts
                {
                    public const string LookupKey = "lookup";
                    public const string Data = "data1";
                }
            }

            public static class StructuredPostal
            {
                public static readonly Android.Net.Uri ContentUri = Android.Net.Uri.Parse("content://com.android.contacts/data/postals");
                public static class InterfaceConsts
                {
                    public const string Data4 = "data4";
                    public const string Data7 = "data7";
                    public const string Data8 = "data8";
                    public const string Data9 = "data9";
                }
            }
        }
    }

    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";

        public static class Images
        {
            public static class Media
            {
                public static class InterfaceConsts
                {
                    public const string Data = "_data";
                }

                /// <summary>Stores the bitmap as a JPEG in the gallery and returns its content URI.</summary>
                public static string InsertImage(Android.Content.ContentResolver cr, Android.Graphics.Bitmap source, string title, string description)
                {
                    var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".jpg");
                    using (var stream = File.Create(path))
                        source.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 90, stream);
                    var uri = DeviceRuntime.Current.AddToGallery(path, title);
                    File.Delete(path);
                    return uri;
                }
            }
        }
    }

    public static class Telephony
    {
    }
}
