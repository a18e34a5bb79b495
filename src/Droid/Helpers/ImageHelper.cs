using System;
using System.Net;
using System.Linq;
using System.IO;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.OS;
using Android.Webkit;

using File = Java.IO.File;
using System.Runtime.CompilerServices;
using Android.Net;
using Android.Provider;
using Android.Media;
using Android.App;
using Android.Graphics.Pdf;
using Xamarin.Forms;

namespace BelteVel.Droid.Helpers
{
	public static class ImageHelper
	{
		public static string TempImagePath = "FendaLix/Temp/Images";
		/// <summary>
		/// Same relative path as TempImagePath; only the base folder differs (Documents instead of
		/// Pictures).
		/// </summary>
		public static string TempPdfPath = "FendaLix/Temp/Images";

		/// <summary>
		/// Decodes bounds only first, so the full image is never loaded just to measure it. Width
		/// and height must be positive, since they are divisors.
		/// </summary>
		public static Bitmap LoadAndResizeBitmap(this string fileName, int width, int height)
		{
			// First we get the the dimensions of the file on disk
			BitmapFactory.Options options = new BitmapFactory.Options { InJustDecodeBounds = true };
			BitmapFactory.DecodeFile(fileName, options);

			// Next we calculate the ratio that we need to resize the image by
			// in order to fit the requested dimensions.
			int outHeight = options.OutHeight;
			int outWidth = options.OutWidth;
			int inSampleSize = 1;

			if (outHeight > height || outWidth > width)
			{
				// Example: 4000x3000 into 800x600 is landscape, so 3000/600 = 5. A result of 0,
				// e.g. 1000x500 into 800x600, is treated by the decoder as 1.
				inSampleSize = outWidth > outHeight
									? outHeight / height
									: outWidth / width;
			}

			// Now we will load the image and have BitmapFactory resize it for us.
			options.InSampleSize = inSampleSize;
			options.InJustDecodeBounds = false;
			Bitmap resizedBitmap = BitmapFactory.DecodeFile(fileName, options);

			return resizedBitmap;
		}

		/// <summary>
		/// Resizes the image.
		/// </summary>
		/// <returns>The image.</returns>
		/// <param name="sourceFilePath">Source file path.</param>
		public static string ResizeImage(string sourceFilePath)
		{
			Bitmap bitmap = BitmapFactory.DecodeFile(sourceFilePath);

			// Only ".png" is renamed; any other extension keeps its name, so the JPEG overwrites
			// the source file.
			string finalFilePath = sourceFilePath.Replace(".png", ".jpeg");
			using (var fs = new System.IO.FileStream(finalFilePath, System.IO.FileMode.Create))
			{
				bitmap.Compress(Bitmap.CompressFormat.Jpeg, 50, fs);
			}
			return finalFilePath;
		}
		public static string ResizeImage(string sourceFilePath, string newPath)
		{
			Bitmap bitmap = BitmapFactory.DecodeFile(sourceFilePath);

			using (var fs = new System.IO.FileStream(newPath, System.IO.FileMode.Create))
			{
				bitmap.Compress(Bitmap.CompressFormat.Jpeg, 100, fs);
			}
			return newPath;
		}

		/// <summary>
		/// Recycles bmp unless CreateBitmap handed it back unchanged, so callers must not use the
		/// bitmap they passed in afterwards. The returned bitmap is the one written at the given
		/// quality.
		/// </summary>
		public static Bitmap ResizeBitmap(Bitmap bmp, string newPath, Matrix mt, int quality = 20)
		{
			Bitmap newbmp;
			using (var fs = new System.IO.FileStream(newPath, System.IO.FileMode.Create))
			{
				// The matrix is applied here, so the saved JPEG carries its rotation or scale;
				// filter true smooths the result.
				newbmp = Bitmap.CreateBitmap(bmp, 0, 0, bmp.Width, bmp.Height, mt, true);	//Highly Important
				newbmp.Compress(Bitmap.CompressFormat.Jpeg, quality, fs);
				if (newbmp != bmp)
					bmp.Recycle();
			}
			return newbmp;
		}
		public static Bitmap getBitmapFromURI(Context context, Android.Net.Uri contentUri)
		{
			System.IO.Stream imageStream = null;
			try
			{
				// A missing file is swallowed here, leaving the stream null for the decode below.
				imageStream = context.ContentResolver.OpenInputStream(contentUri);
			}
			catch (FileNotFoundException e)
			{
			}
			Bitmap myBitmap = BitmapFactory.DecodeStream(imageStream);
			imageStream?.Dispose();

			return myBitmap;
		}

		public static string ResizeImage(string sourceFilePath, string newPath, Matrix mt)
		{
			Bitmap bitmap = BitmapFactory.DecodeFile(sourceFilePath);

			using (var fs = new System.IO.FileStream(newPath, System.IO.FileMode.Create))
			{
				Bitmap b = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, mt, true);	//Highly Important
				b.Compress(Bitmap.CompressFormat.Jpeg, 20, fs);
			}

			return newPath;
		}
		/// <summary>
		/// Both writes the transformed JPEG at quality 20 and returns the bitmap, which the caller
		/// then owns.
		/// </summary>
		public static Bitmap ResizeImageToBitmap(string sourceFilePath, string newPath, Matrix mt)
		{
			Bitmap resizedBitmap;
			Bitmap bitmap = BitmapFactory.DecodeFile(sourceFilePath);

			using (var fs = new System.IO.FileStream(newPath, System.IO.FileMode.Create))
			{
				resizedBitmap = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, mt, true);	//Highly Important
				resizedBitmap.Compress(Bitmap.CompressFormat.Jpeg, 20, fs);
			}

			return resizedBitmap;
		}

		/// <summary>
		/// CreateBitmap re-centres the rotated result; 90 or 270 degrees swap the sides, e.g.
		/// 400x300 becomes 300x400. src is left as it was.
		/// </summary>
		public static Bitmap rotateImage(Bitmap src, float degree)
		{
			// create new matrix
			Matrix matrix = new Matrix();
			matrix.PostRotate(degree);
			return Bitmap.CreateBitmap(src, 0, 0, src.Width, src.Height, matrix, true);
		}

		/// <summary>
		/// Basically a temp folder for Pictures
		/// </summary>
		public static string TempDirectoryForPictures()
		{
			// Resolves to Pictures/FendaLix/Temp/Images on public external storage. The Mkdirs
			// result is not checked, so the path is returned either way.
			File file = new File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures),
				ImageHelper.TempImagePath);

			if (!file.Exists()) { file.Mkdirs(); }

			return file.Path;
		}

		public static string TempDirectoryForPdf()
		{
			File file = new File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDocuments),
				ImageHelper.TempPdfPath);

			if (!file.Exists()) { file.Mkdirs(); }

			return file.Path;
		}

		public static string FendaLixPdf()
		{
			Java.IO.File pdfDir;
			// DirectoryDocuments exists from API 19. The two branches give different folders:
			// Documents/FendaLixPdf, or Documents at the storage root.
			if ((int)Android.OS.Build.VERSION.SdkInt >= 19)
			{
				//open file explorer and navigate to path Internal Storage->Documents->FendaLixPdf
				pdfDir = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDocuments),
					"FendaLixPdf");
			}
			else
			{
				pdfDir = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory, "/Documents");
			}

			if (!pdfDir.Exists()) { pdfDir.Mkdirs(); }

			return pdfDir.Path;
		}


		/// <summary>
		/// Gets the real path from URI. Useful to get the correct rotation
		/// https://forums.xamarin.com/discussion/comment/163120/#Comment_163120
		/// </summary>
		/// <returns>The real path from URI.</returns>
		/// <param name="context">Context.</param>
		/// <param name="contentUri">Content URI.</param>
		public static string getRealPathFromURI(Context context, Android.Net.Uri contentUri)
		{
			string image_path;
			string[] proj = { MediaStore.Images.Media.InterfaceConsts.Data };
			var cursor = context.ContentResolver.Query(contentUri, proj, null, null, null);
			// Some providers return no cursor. The Uri's own path is then used, and it need not be
			// a filesystem path.
			if (cursor == null)
			{
				//source: https://forums.xamarin.com/discussion/30998/xamarin-android-getting-file-path-of-the-opened-file-using-action-open-document-intent
				image_path = contentUri.Path;
			}
			else
			{	//cursor is not null
				bool hasRow = cursor.MoveToFirst();
				int columnIndex = cursor.GetColumnIndex(MediaStore.Images.Media.InterfaceConsts.Data);
				// With no row or no data column the Uri's own path is used, as with no cursor.
				image_path = hasRow && columnIndex >= 0 ? cursor.GetString(columnIndex) : contentUri.Path;
				cursor.Close();
			}
			return image_path;
		}

		/// <summary>
		/// The download is synchronous, so this must run off the UI thread. Any failure, or an
		/// empty body, gives null.
		/// </summary>
		public static Bitmap GetImageBitmapFromUrl(string url)
		{
			Bitmap imageBitmap = null;

			try
			{
				using (var webClient = new WebClient())
				{
					var imageBytes = webClient.DownloadData(url);
					if (imageBytes != null && imageBytes.Length > 0)
					{
						imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
					}
				}

				return imageBitmap;
			}
			catch (Exception)
			{

				return imageBitmap;
			}
		}

		#region Scale Detection

		/// <summary>
		///  Scale image to avoid memory problem
		/// </summary>
		/// <param name="path"></param>
		/// <param name="REQUIRED_SIZE"></param>
		/// <returns></returns>
		public static Bitmap DecodeFile(string path, int REQUIRED_SIZE = 100)
		{
			//Decode image size
			BitmapFactory.Options o = new BitmapFactory.Options();
			o.InJustDecodeBounds = true;
			BitmapFactory.DecodeFile(path, o);

			//Find the correct scale value. It should be the power of 2.
			int scale = 1;
			// Example, 1600x1200 with 100: halving stops when 100x75 falls below 100, leaving
			// scale 8 and a 200x150 result. Both sides stay at or above REQUIRED_SIZE.
			while (o.OutWidth / scale / 2 >= REQUIRED_SIZE && o.OutHeight / scale / 2 >= REQUIRED_SIZE)
				scale *= 2;

			//Decode with inSampleSize
			BitmapFactory.Options o2 = new BitmapFactory.Options();
			o2.InSampleSize = scale;
			return BitmapFactory.DecodeFile(path, o2);
		}
		#endregion Scale Detection
	}
}
