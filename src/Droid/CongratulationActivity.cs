/*
 * Shows a congratulation screen for the current child. OnCreate fills the [Children] and [Parent]
 * placeholders of a string resource with names from IdentityModel. A PdfHelper then renders the
 * static lnrChild layout into an image and a PDF, and the current child and warning flag are
 * cleared. The message and image feed the text-share button. The PDF feeds the save button, whose
 * snackbar can open it. Add-child starts CreateIdActivity. Results of the launched activities
 * return to OnActivityResult.
 */
using System;

using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Android.Content;
using Android.Runtime;
using BelteVel.Droid.Helpers;
using System.IO;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using BelteVel.Models;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Java.Interop;

namespace BelteVel.Droid
{
    [Activity(Label = "CongratulationActivity")]
    public class CongratulationActivity : PdfHelper
    {
        /// <summary>
        /// Hold the paths returned in OnCreate; the buttons read them later.
        /// </summary>
        string ChildImage = "";
        string ChildPdf = "";
        protected static LinearLayout lnrChild;
        LinearLayout tempLayout;
        /// <summary>
        /// Field initialisers run at construction and read IdentityModel.Current.Child and Parent;
        /// Parent must be set, and Child, cleared in OnCreate, is read as null on a recreation.
        /// </summary>
        string filename = IdentityModel.Current.Child?.ChildId + "-" + "11111";
        string pathPdf = "";
        string parentName = IdentityModel.Current.Parent.FirstName + " " + IdentityModel.Current.Parent.LastName;
        /// <summary>
        /// With no child, each ?. yields null and concatenation treats it as empty. childName is
        /// then a single space and filename becomes "-11111".
        /// </summary>
        string childName = IdentityModel.Current.Child?.FirstName + " " + IdentityModel.Current.Child?.LastName;
        string data ="";

      protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Congratulation);
            var toobbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);

            // The label is found in the static lnrChild layout, and that same layout is what gets
            // rendered to the image and PDF below.
            TextView tvAlert = (TextView)lnrChild.FindViewById(Resource.Id.lblmsg);
            tvAlert.Text = childName;
            tempLayout = lnrChild;
            data = GetString(Resource.String.AmericanDeal7);
            // Replace swaps every occurrence, so the text may name the child or the parent more
            // than once.
            data = data.Replace("[Children]", childName);
            data = data.Replace("[Parent]", parentName);

            // A separate PdfHelper instance does the rendering and is given this screen's filename
            // before either call. The using block disposes it once both paths are returned.
            using (var helper = new PdfHelper())
            {
                helper.filename = filename;
               
             
                ChildImage = helper.GenerateImage(tempLayout);
                pathPdf = helper.GeneratePdf(tempLayout);
                

            }
            // Cleared only after the field initialisers have captured the names and file name and
            // they have been used above.
            IdentityModel.Current.Child = null;
            IdentityModel.Current.Warning = false;
        }
        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        [Export("btnWallet_Click")]
        public void btnWallet_Click(View v)
        {
        }

        [Export("AddPassbook_Click")]
        public void AddPassbook_Click(View v)
        {
        }

        [Export("EmailPDF_Click")]
        public void EmailPDF_Click(View v)
        {

            // Only fills the inherited emailSubject and emailContent with the subject resource and
            // the filled message; no intent is started here.
            emailSubject = GetString(Resource.String.EmailSubject);
            emailContent = data;
        }

        [Export("TextPDF_Click")]
        public void TextPDF_Click(View v)
        {
            Intent txtIntent = new Intent(Android.Content.Intent.ActionSend);
            txtIntent.PutExtra("address", "");
            txtIntent.PutExtra("sms_body", data);
            // Attaches the generated image as a file Uri, next to the message in sms_body.
            txtIntent.PutExtra(Android.Content.Intent.ExtraStream, Android.Net.Uri.FromFile(new Java.IO.File(ChildImage)));
            txtIntent.SetType("image/jpeg");
            // The SMSSendKey request code brings the result back to OnActivityResult.
            StartActivityForResult(txtIntent, (int)DefaultReferenceCode.SMSSendKey);
        }
        [Export("SavePhoto_Click")]
        public void SavePhoto_Click(View v)
        {
            string _filename = filename + ".pdf";
            // MoveFile gets the generated PDF path, the target name and the PDF directory. The
            // View action below opens that directory plus the same name, so the two must stay in
            // step.
            MoveFile(pathPdf,_filename, ImageHelper.TempDirectoryForPdf());
            View layout = LayoutInflater.Inflate(Resource.Layout.snackbar, (ViewGroup)FindViewById(Resource.Id.snackbar_layout));

            TextView tv = (TextView)layout.FindViewById(Resource.Id.textsnackbar);
            tv.Text = "Pdf file of a Child has been save to your phone's document directory.";
            View mlayout = FindViewById<LinearLayout>(Resource.Id.baselayoutCCongratulation);

            // LengthIndefinite keeps the bar up until it is dismissed or View is tapped.
            Snackbar.Make(mlayout, "Pdf of Child's Info is save to your phone.", Snackbar.LengthIndefinite).SetAction("View", Vie =>
            {
                try

                {
                    Intent intent = new Intent(Android.Content.Intent.ActionView);
                    var imageUri = Android.Net.Uri.FromFile(new Java.IO.File(ImageHelper.TempDirectoryForPdf() + "/" + _filename));
                    intent.SetDataAndType(imageUri, "application/pdf");
                    // NoHistory keeps the viewer out of the back stack once the user leaves it.
                    intent.SetFlags(ActivityFlags.NoHistory);
                    
                    StartActivityForResult(intent, 22);
                    

                }
                catch
                {

                    // Any exception while starting the viewer lands here, such as when no app
                    // handles application/pdf.
                    Toast.MakeText(this, "Pdf viewer is not installed", ToastLength.Long).Show();
                }

            }).Show();
        }

        [Export("AddChild_Click")]
        public void AddChild_Click(View v)
        {
            Intent step = new Intent(this, typeof(CreateIdActivity));
            // Request code 2; its result reaches OnActivityResult like the others.
            StartActivityForResult(step, 2);
        }

        /// <summary>
        /// Shows the same toast for every request that returns Ok, whether the SMS, viewer or
        /// add-child flow.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {

            if (resultCode == Result.Ok)
                Android.Widget.Toast.MakeText(this, "Success", ToastLength.Long).Show();
        }
    }
}
