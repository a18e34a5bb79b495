/*
 * Turns laid-out views into shareable files and builds the intents that send them. It derives from
 * MainActivity so it can act as the Context, run work on the UI thread and start activities for
 * results. Callers set filename first. GeneratePdf writes "<filename>.pdf" in the PDF temp folder,
 * which the parameterless email overload then attaches. GenerateImage and GenerateImageByQuality
 * write JPEGs in the pictures temp folder. emailSubject and emailContent feed the email intents,
 * and emailContent is also the message text on the SMS path.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Pdf;
using Android.Net;
using Android.OS;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using BelteVel.Models;
using Java.IO;
using System;
using System.IO;
using static Android.Provider.ContactsContract.CommonDataKinds;

namespace BelteVel.Droid.Helpers
{
    public class PdfHelper : MainActivity
    {

        /// <summary>
        /// Base name for every file this class writes or attaches. The PDF and GenerateImage
        /// methods add their own extension; GenerateImageByQuality adds none.
        /// </summary>
        public string filename;
          
        public string emailContent;
        public string emailSubject;

        public Intent SendFendaLixIDByEmail( )
        {
            var intent = new Intent();
            intent.SetAction(Intent.ActionSend);
            intent.SetData(Android.Net.Uri.Parse("mailto:"));
            intent.PutExtra(Intent.ExtraSubject, emailSubject);
            intent.PutExtra(Intent.ExtraText, emailContent);
            // The attachment is resolved through the app's FileProvider, so the receiving app gets
            // a content URI instead of a file path.
            var uri = FileProvider.GetUriForFile(this, this.ApplicationContext.PackageName + ".name.provider",
                       new Java.IO.File(ImageHelper.TempDirectoryForPdf(), string.Format("{0}.pdf", filename)));
            intent.PutExtra(Intent.ExtraStream, uri);
            // "message/rfc822" narrows the receivers to mail apps.
            intent.SetType("message/rfc822");
            // Lets the chosen mail app read the attachment's content URI.
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);

            return intent;
        }
        public Intent SendFendaLixIDByEmail(Context context, string file)
        {
            var intent = new Intent();
            intent.SetAction(Intent.ActionSend);
            intent.SetData(Android.Net.Uri.Parse("mailto:"));
            intent.PutExtra(Intent.ExtraSubject, emailSubject);
            intent.PutExtra(Intent.ExtraText, emailContent);
            // SetFlags replaces any earlier flags. The URI comes from FileHelper, so the file has
            // to lie under a path the provider exposes.
            intent.SetFlags(ActivityFlags.GrantReadUriPermission);
            intent.PutExtra(Intent.ExtraStream, new FileHelper().GetFileUri(file));
            intent.SetType("message/rfc822");


            return intent;
        }
        public void SendFendaLixIDBySms(Context context, string path)
        {
            // Hands the file path and message text to ContactsActivity as extras;
            // "IsShareChildInfo" is passed as the string "true", not a boolean.
            var intent = new Intent(context, typeof(ContactsActivity));
            intent.PutExtra("IsShareChildInfo", "true");
            intent.PutExtra("ChildInfoPdfImage", path);
            intent.PutExtra("SmsContent", emailContent);
            // Request code 100 identifies this call when the result comes back to this activity.
            StartActivityForResult(intent,100);
        }

        public string GeneratePdf(LinearLayout view, string directory = null)
        {
            directory = directory ?? ImageHelper.TempDirectoryForPdf();
            var document = new Android.Graphics.Pdf.PdfDocument();
            // The page is exactly the view's current size in pixels, so the view has to be laid
            // out already; this is page number 1.
            PdfDocument.PageInfo pageInfo = new PdfDocument.PageInfo.Builder(view.Width, view.Height, 1).Create();
            var page = document.StartPage(pageInfo);
            // Slate gray is painted first and shows through any transparent part of the view.
            page.Canvas.DrawColor(Color.SlateGray);
            view.Draw(page.Canvas);
            document.FinishPage(page);
            // Posted to the UI thread because view visibility is changed there; the view is hidden
            // only after it has been drawn into the page.
            RunOnUiThread(() => { view.Visibility = ViewStates.Gone; });
            var fileName = new Java.IO.File(directory, String.Format("{0}.pdf", filename));
            // An existing file with the same name is replaced.
            if (fileName.Exists())
            {
                fileName.Delete();
            }
            var clonedFile = new Java.IO.File(fileName.Path);
            // Created empty first because FileMode.Open fails on a file that does not exist.
            clonedFile.CreateNewFile();

            var fileStream = new FileStream(clonedFile.Path, FileMode.Open);
            document.WriteTo(fileStream);
            document.Close();
            fileStream.Close();
            // Returns the full path of the written PDF.
            return clonedFile.Path;
        }
        public string GenerateImage(LinearLayout lnr)
        {
            Android.Graphics.Bitmap bm = getBitmapFromView(lnr);
            string path = System.IO.Path.Combine(ImageHelper.TempDirectoryForPictures(), filename + ".jpeg");
            Java.IO.File pathF = new Java.IO.File(path);
            if (pathF.Exists())
            {
                pathF.Delete();
            }
            // OpenOrCreate does not truncate, which is why the old file is deleted first.
            // Otherwise a smaller image would leave the old file's trailing bytes behind.
            using (System.IO.FileStream fos = new System.IO.FileStream(path, System.IO.FileMode.OpenOrCreate))
            {
                // Quality 20 of 100 trades detail for a small file.
                bm.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 20, fos);
            }
            return path;         
        }


        public string GenerateImageByQuality(Android.Views.View lnr)
        {
                lnr.DrawingCacheEnabled = true;
                // The drawing cache holds the view's last rendering and stays enabled afterwards.
                Android.Graphics.Bitmap bm = lnr.GetDrawingCache(true);

            //Get Directory 
            string path = System.IO.Path.Combine(ImageHelper.TempDirectoryForPictures(), filename);
                Java.IO.File pathF = new Java.IO.File(path);
                if (pathF.Exists())
                {
                    pathF.Delete();
                }
                using (System.IO.FileStream fos = new System.IO.FileStream(path, System.IO.FileMode.OpenOrCreate))
                {
                    try
                    {
                        // Quality 30. A failure while compressing is ignored, and the path is
                        // still returned whether or not the file holds an image.
                        bm.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 30, fos);

                    }
                    catch (Exception ex)
                    {

                }
                }
            return path;
        }

        /// <summary>
        /// Re-encodes the JPEG named filename1 as filename2 at quality 10 and deletes the original;
        /// both files are in the pictures temp folder.
        /// </summary>
        public void UpdateFileName(string filename1, string filename2)
        {
            string file1 = System.IO.Path.Combine(ImageHelper.TempDirectoryForPictures(), filename1);
            string file2 = System.IO.Path.Combine(ImageHelper.TempDirectoryForPictures(), filename2);

            // Decoded before the source is deleted, since after the delete there would be nothing
            // left to read.
            Bitmap bitmap = BitmapFactory.DecodeFile(file1);
            Java.IO.File pathF = new Java.IO.File(file1);
            if (pathF.Exists())
            {
                pathF.Delete();
            }
            // FileMode.Create truncates, so an existing filename2 is overwritten.
            using (var fs = new System.IO.FileStream(file2, System.IO.FileMode.Create))
            {
                bitmap.Compress(Bitmap.CompressFormat.Jpeg, 10, fs);
            }
        }
        private Bitmap getBitmapFromView(View view)
        {
            // ARGB_8888 uses four bytes per pixel, so a 1080 by 1920 view needs about 8.3 MB.
            var bitmap = Bitmap.CreateBitmap(view.Width, view.Height, Bitmap.Config.Argb8888);
            var canvas = new Android.Graphics.Canvas(bitmap);
            var background = view.Background;
            // The background drawable is painted first, or white when the view has none, and the
            // view then draws over it.
            if (background != null)
            {
                background.Draw(canvas);
            }
            else
            {
                canvas.DrawColor(Color.White);
            }
            view.Draw(canvas);
            return bitmap;

        }

        /// <summary>
        /// Copies inputPath to outputPath/inputFile, creating the folder if needed and replacing an
        /// existing target; the source file is left in place.
        /// </summary>
        public void MoveFile(string inputPath, string inputFile, string outputPath)
        {

            InputStream inputstream = null;
            OutputStream outputstream = null;

            Java.IO.File file = new Java.IO.File(outputPath);
            if (!file.Exists())
            {
                file.Mkdirs();
            }
            Java.IO.File delFile = new Java.IO.File(outputPath + System.IO.Path.DirectorySeparatorChar + inputFile);
            if(delFile.Exists())
            {
                delFile.Delete();
            }
            
            /* Create Streams */
            inputstream = new FileInputStream(inputPath);
            outputstream = new FileOutputStream(outputPath + System.IO.Path.DirectorySeparatorChar + inputFile);

            // Copies in 1024-byte chunks; Read returns -1 at the end of the stream.
            byte[] buffer = new byte[1024];
            int read;
            while ((read = inputstream.Read(buffer)) != -1)
            {
                /* Write the data to destination file */
                outputstream.Write(buffer, 0, read);
            } /* End of while loop */
              
            /* Close the stream */
            inputstream.Close();
            inputstream = null;

            // Flushed before closing so buffered bytes reach the file.
            outputstream.Flush();
            outputstream.Close();
            outputstream = null;
        }
    }
}
