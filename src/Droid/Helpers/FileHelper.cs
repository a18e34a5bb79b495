/*
 * Android side of IFileHelper: shares files through the app's FileProvider and places the local
 * database file in the app's Personal folder.
 */
using BelteVel.DB;
using Android.Content;
using Android.Net;
using Android.Support.V4.Content;
using System;
using System.IO;

namespace BelteVel.Droid.Helpers
{
     public   class FileHelper : IFileHelper
    {

         public Android.Net.Uri GetFileUri(string file )
        {
            // The authority is the package name plus ".name.provider" and has to match a
            // FileProvider registered for the app.
            return FileProvider.GetUriForFile(Android.App.Application.Context, Android.App.Application.Context.ApplicationContext.PackageName + ".name.provider",
                      new Java.IO.File( file));
        }

         public string GetLocalFilePath(string filename)
        {
            // Combines the Personal special folder with the fixed name pam.db3.
            string fileName = "pam.db3";
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            return  Path.Combine( path, fileName);
        }
    }
}
