/*
 * Builds a hidden printable layout of one child's identity details and lets the user export it as
 * an image or a PDF. OnCreateView inflates the screen, wires the two buttons and fills lnrChild
 * from the child model through LoadChild. Each button handler makes SaveImagePdf render both files
 * from lnrChild once, stores their paths in imgPath and pdfPath, and reuses those paths on later
 * taps. The photo handler copies the image into the gallery and opens it. The file handler opens
 * the PDF. A change of the imperial/metric setting clears both cached paths so the next export
 * renders again.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BelteVel.Droid.Helpers;
using BelteVel.Models;
using BelteVel.Helpers;

using static Android.Content.ClipData;
using System.Dynamic;
using Android.Provider;
using Android.Graphics.Pdf;

using Java.IO;
using Android.Graphics;


using Uri = global::Android.Net.Uri;
namespace BelteVel.Droid.Fragments
{
    public class SavePdfImageFragment : _FragmentBase
    {
        public ChildModel child { get; set; }
        private LinearLayout lnrChild;

        /// <summary>
        /// Cached output paths for this fragment instance; string.Empty means not generated yet,
        /// and the button handlers test for exactly that value.
        /// </summary>
        string imgPath = string.Empty;
        string pdfPath = string.Empty;
        /// <summary>
        /// Unit setting captured when the fragment is constructed; OnCreateView compares it with
        /// the current setting to decide whether the cached files are out of date.
        /// </summary>
        bool? ImperialToggle = IdentityModel.Current.isImperialMetric;

        public SavePdfImageFragment(ChildModel child)
        {
            this.child = child;
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = "View ID's";
        }
        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            SetHasOptionsMenu(true);
            // Inflated with a null root, so the layout is not attached to container here; the
            // caller attaches the returned view.
            var view = inflater.Inflate(Resource.Layout.fr_picture_save, null);
            BindEvent(view);
            // LoadImagePdf assigns lnrChild, so it must run before the Visibility line below,
            // which would otherwise hit a null field.
            LoadImagePdf(view);
            // Invisible rather than Gone keeps lnrChild in layout with its full size, so the
            // rendered content still has measured dimensions while the user never sees it.
            lnrChild.Visibility = ViewStates.Invisible;

            // If the unit setting changed since the last check, both cached paths are cleared and
            // the stored toggle is updated. The next export then renders new files that use the
            // current units.
            if (ImperialToggle != IdentityModel.Current.isImperialMetric)
            {
                imgPath = string.Empty;
                pdfPath = string.Empty;
                ImperialToggle = IdentityModel.Current.isImperialMetric;
            }
            return view;
        }

        private void BindEvent(View view)
        {
            Button button = view.FindViewById<Button>(Resource.Id.btnSaveToFile);
            Button button2 = view.FindViewById<Button>(Resource.Id.btnSaveToPhoto);

            button.Click += BtnSaveToFile_Click;
            button2.Click += BtnSaveToPhoto_Click;
        }

        private void BtnSaveToPhoto_Click(object sender, EventArgs e)
        {
            var _progress = this.Progress();
            // The work reads and renders views, so it is posted to the activity's UI thread.
            MainActivity.RunOnUiThread(() =>
            {
                // Rendering happens only when neither file exists yet. Passing the fields by ref
                // lets SaveImagePdf write the new paths straight into them.
                if (imgPath == string.Empty && pdfPath == string.Empty)
                {
                    SaveImagePdf(lnrChild, ref this.imgPath, ref this.pdfPath);
                }
                var path = imgPath;

                // The saved image file is decoded back into a bitmap because MediaStore's
                // InsertImage takes a bitmap rather than a path.
                var bitmap = BitmapFactory.DecodeFile(path);
                MediaStore.Images.Media.InsertImage(
                    MainActivity.ContentResolver, bitmap, "Random Image", "Save to Gallery");

                var uri = new FileHelper().GetFileUri(path);
                var intent = new Intent(Intent.ActionView);
                // GrantReadUriPermission lets the viewer app read the file behind the URI, which
                // it could not otherwise open.
                intent.AddFlags(ActivityFlags.GrantReadUriPermission);
                intent.SetDataAndType(uri, "image/*");


                try
                {
                    MainActivity.StartActivity(intent); Toast.MakeText(MainActivity, "Image has been stored", ToastLength.Long).Show(); _progress.Hide();
                }
                catch (Exception ex)
                {
                    // No viewer opened, but the image is already in the gallery.
                    Toast.MakeText(MainActivity, "Image has been stored", ToastLength.Long).Show();
                }

                _progress.Hide();
            });

        }

        /// <summary>
        /// Same caching rule as the photo handler, but it opens the PDF path with an ACTION_VIEW
        /// intent typed application/pdf.
        /// </summary>
        private void BtnSaveToFile_Click(object sender, EventArgs e)
        {
            var _progress = this.Progress();
            MainActivity.RunOnUiThread(
                () =>
                {
                    if (imgPath == string.Empty && pdfPath == string.Empty)
                    {
                        SaveImagePdf(lnrChild, ref this.imgPath, ref this.pdfPath);
                    }
                    var path = pdfPath;
                    // Hidden before StartActivity; with no PDF viewer installed the user is told so.
                    _progress.Hide();
                    var uri = new FileHelper().GetFileUri(path);
                    var intent = new Intent(Intent.ActionView);
                    intent.SetDataAndType(uri, "application/pdf");
                    // SetFlags replaces any existing flags with the read grant alone, whereas the
                    // photo handler uses AddFlags.
                    intent.SetFlags(ActivityFlags.GrantReadUriPermission);
                    try
                    {
                        MainActivity.StartActivity(intent);
                    }
                    catch (ActivityNotFoundException)
                    {
                        Toast.MakeText(MainActivity, "Pdf viewer is not installed", ToastLength.Long).Show();
                    }
                    _progress.Hide();
                });
        }

        private global::Android.App.ProgressDialog InitializeLoader()
        {
            return this.Progress();
        }

        private void LoadImagePdf(View view)
        {
            LoadChild(view);
        }
        #region LoadChild
        /// <summary>
        /// Finds the container, inflates one fr_pdf_img_item, fills it from the fragment's child
        /// and appends it. Each call adds another copy, so it relies on OnCreateView supplying a
        /// freshly inflated view every time.
        /// </summary>
        public void LoadChild(View view)
        {

            lnrChild = (LinearLayout)view.FindViewById(Resource.Id.lnrChild);
            var wrapper = MainActivity.LayoutInflater.Inflate(Resource.Layout.fr_pdf_img_item, null);

            LoadChild(wrapper, child);

            lnrChild.AddView(wrapper);
        }

        /// <summary>
        /// Copies every child field into the matching view in vh. Absent optional data either
        /// leaves the layout's defaults in place or collapses the section.
        /// </summary>
        void LoadChild(View vh, ChildModel child)
        {

            vh.FindViewById<TextView>(Resource.Id.txtfirstName).Text = child.FirstName;
            vh.FindViewById<TextView>(Resource.Id.txtlastName).Text = child.LastName;
            vh.FindViewById<TextView>(Resource.Id.txtnickName).Text = child.NickName;
            // Birth date is shown day first, for example 7 March 2015 becomes "07/03/2015"; a
            // missing date gives an empty string.
            vh.FindViewById<TextView>(Resource.Id.txtbirthDate).Text = child.BirthDate.HasValue ? child.BirthDate.Value.ToString("dd/MM/yyyy") : "";
            vh.FindViewById<TextView>(Resource.Id.txteyeColor).Text = child.EyeColor;
            vh.FindViewById<TextView>(Resource.Id.txthairColor).Text = child.HairColor;
            vh.FindViewById<TextView>(Resource.Id.txtbloodType).Text = child.BloodType;

            // Height and weight come from ConversionHelper, which gets both the stored unit flag
            // and the value, rather than being written raw.
            var height = ConversionHelper.GetHeight(child.HeightMetric, child.Height);
            var weight = ConversionHelper.GetWeight(child.WeightMetric, child.Weight);
            vh.FindViewById<TextView>(Resource.Id.txtWeight).Text = $"{weight}";
            vh.FindViewById<TextView>(Resource.Id.txtheight).Text = $"{height}";


            vh.FindViewById<TextView>(Resource.Id.txtmedicalConditions).Text = child.MedicalConditions;
            vh.FindViewById<TextView>(Resource.Id.txtmedicalNotes).Text = child.MedicalNotes;
            vh.FindViewById<TextView>(Resource.Id.txtmedication).Text = child.Medication;
            vh.FindViewById<TextView>(Resource.Id.txtisDonor).Text = child.IsDonor ? "Yes" : "No";
            vh.FindViewById<TextView>(Resource.Id.txtpreferredHospital).Text = child.PreferredHospital;
            vh.FindViewById<TextView>(Resource.Id.txtprimaryPhysician).Text = child.PrimaryPhysician;
            vh.FindViewById<TextView>(Resource.Id.txtphysicianPhoneNumber).Text = child.PhysicianPhoneNumber;
            vh.FindViewById<TextView>(Resource.Id.txtphysicianEmailAddress).Text = child.PhysicianEmailAddress;

            vh.FindViewById<TextView>(Resource.Id.txtphysicalDescription).Text = child.PhysicalDescription;
            vh.FindViewById<TextView>(Resource.Id.txtchildName).Text = child.FirstName + " " + child.LastName;
            vh.FindViewById<TextView>(Resource.Id.txtspecialMarkNotes).Text = child.SpecialMarksNotes;


            // Guardian fields are filled only when a guardian record exists; otherwise the text
            // views keep whatever the layout defines.
            if (child.guardianInfo != null)
            {

                vh.FindViewById<TextView>(Resource.Id.txtrelationship).Text = child.guardianInfo.RelationshipToChild;
                vh.FindViewById<TextView>(Resource.Id.txtfirstName2).Text = child.guardianInfo.FirstName;
                vh.FindViewById<TextView>(Resource.Id.txtlastName2).Text = child.guardianInfo.LastName;
                vh.FindViewById<TextView>(Resource.Id.txtaddress12).Text = child.guardianInfo.Address1;
                vh.FindViewById<TextView>(Resource.Id.txtcity2).Text = child.guardianInfo.City;
                vh.FindViewById<TextView>(Resource.Id.txtstate2).Text = child.guardianInfo.State;
                vh.FindViewById<TextView>(Resource.Id.txtzipCode2).Text = child.guardianInfo.Zipcode;
                vh.FindViewById<TextView>(Resource.Id.txtemail2).Text = child.guardianInfo.Email;
                vh.FindViewById<TextView>(Resource.Id.txtphoneNumber2).Text = child.guardianInfo.Phone1;


            }
            if (child.guardianInfo2 != null)
            {
                // The second guardian block is made visible only when guardianInfo2 is present.
                vh.FindViewById<LinearLayout>(Resource.Id.lnrElem2).Visibility = ViewStates.Visible;
                vh.FindViewById<TextView>(Resource.Id.txtrelationship3).Text = child.guardianInfo2.RelationshipToChild;
                vh.FindViewById<TextView>(Resource.Id.txtfirstName3).Text = child.guardianInfo2.FirstName;
                vh.FindViewById<TextView>(Resource.Id.txtlastName3).Text = child.guardianInfo2.LastName;
                vh.FindViewById<TextView>(Resource.Id.txtaddress13).Text = child.guardianInfo2.Address1;
                vh.FindViewById<TextView>(Resource.Id.txtcity3).Text = child.guardianInfo2.City;
                vh.FindViewById<TextView>(Resource.Id.txtstate3).Text = child.guardianInfo2.State;
                vh.FindViewById<TextView>(Resource.Id.txtzipCode3).Text = child.guardianInfo2.Zipcode;
                vh.FindViewById<TextView>(Resource.Id.txtemail3).Text = child.guardianInfo2.Email;
                vh.FindViewById<TextView>(Resource.Id.txtphoneNumber3).Text = child.guardianInfo2.Phone1;
            }

            // Each body image follows the same pattern. A default child gets a bundled placeholder
            // drawable. Any other child gets the decoded file, and when decoding returns null its
            // whole section is set to Gone so no empty frame takes space in the export.
            if (!child.IsDefaultChild)
            {
                var tmpMouth = ImageHelper.DecodeFile(child.MouthImage, 100);
                if (tmpMouth != null)
                {
                    vh.FindViewById<ImageView>(Resource.Id.imgMouth).SetImageBitmap(tmpMouth);
                }
                else
                {
                    vh.FindViewById<LinearLayout>(Resource.Id.lnrMouth).Visibility = ViewStates.Gone;
                }
            }
            else
            {
                vh.FindViewById<ImageView>(Resource.Id.imgMouth).SetImageResource(Resource.Drawable.childface);
            }
            if (!child.IsDefaultChild)
            {
                var tmpTeeth = ImageHelper.DecodeFile(child.TeethImage, 100);
                if (tmpTeeth != null)
                {
                    vh.FindViewById<ImageView>(Resource.Id.imgTeeth).SetImageBitmap(tmpTeeth);
                }
                else
                {
                    vh.FindViewById<LinearLayout>(Resource.Id.lnrTeeth).Visibility = ViewStates.Gone;
                }

            }
            else
            {
                vh.FindViewById<ImageView>(Resource.Id.imgTeeth).SetImageResource(Resource.Drawable.teethline);

            }
            if (!child.IsDefaultChild)
            {
                var tmpLH = ImageHelper.DecodeFile(child.LeftHandImage, 100);
                if (tmpLH != null)
                {
                    vh.FindViewById<ImageView>(Resource.Id.imgLeftHand).SetImageBitmap(tmpLH);
                }
                else
                {
                    vh.FindViewById<LinearLayout>(Resource.Id.lnrLefthand).Visibility = ViewStates.Gone;
                }

            }
            else
            {
                vh.FindViewById<ImageView>(Resource.Id.imgLeftHand).SetImageResource(Resource.Drawable.lefthand);

            }
            if (!child.IsDefaultChild)
            {

                var tmpRH = ImageHelper.DecodeFile(child.RightHandImage, 100);
                if (tmpRH != null)
                {
                    vh.FindViewById<ImageView>(Resource.Id.imgRightHand).SetImageBitmap(tmpRH);
                }
                else
                {
                    vh.FindViewById<LinearLayout>(Resource.Id.lnrRighthand).Visibility = ViewStates.Gone;
                }

            }
            else
            {
                vh.FindViewById<ImageView>(Resource.Id.imgRightHand).SetImageResource(Resource.Drawable.righthand);

            }
            if (!child.IsDefaultChild)
            {
                var tmpLF = ImageHelper.DecodeFile(child.LeftFeetImage, 100);
                if (tmpLF != null)
                {
                    vh.FindViewById<ImageView>(Resource.Id.imgLeftFeet).SetImageBitmap(tmpLF);
                }
                else
                {
                    vh.FindViewById<LinearLayout>(Resource.Id.lnrLefFeet).Visibility = ViewStates.Gone;
                }
            }
            else
            {
                vh.FindViewById<ImageView>(Resource.Id.imgLeftFeet).SetImageResource(Resource.Drawable.leftfoot);

            }
            if (!child.IsDefaultChild)
            {
                var tmpRF = ImageHelper.DecodeFile(child.RightFeetImage, 100);
                if (tmpRF != null)
                {
                    vh.FindViewById<ImageView>(Resource.Id.imgRightFeet).SetImageBitmap(tmpRF);
                }
                else
                {
                    vh.FindViewById<LinearLayout>(Resource.Id.lnrRightFeet).Visibility = ViewStates.Gone;
                }

            }
            else
            {
                vh.FindViewById<ImageView>(Resource.Id.imgRightFeet).SetImageResource(Resource.Drawable.rightfoot);

            }
            if (!child.IsDefaultChild)
            {
                // Unlike the body images, the face image checks only that a path is set; with no
                // path the ImageView keeps the layout's image and its section stays visible.
                if (!string.IsNullOrEmpty(child.Image))
                {
                    var faceImg = ImageHelper.DecodeFile(child.Image, 100);
                    vh.FindViewById<ImageView>(Resource.Id.imgFaceImage).SetImageBitmap(faceImg);
                }
            }
            else
            {
                vh.FindViewById<ImageView>(Resource.Id.imgFaceImage).SetImageResource(Resource.Drawable.childface);

            }
            if (!child.IsDefaultChild)
            {
                // The fingerprint section is hidden when no path is stored, decided by the path
                // string rather than by the decode result.
                if (!string.IsNullOrEmpty(child.FingerPrint))
                {
                    vh.FindViewById<ImageView>(Resource.Id.finger).SetImageBitmap(ImageHelper.DecodeFile(child.FingerPrint, 100));
                }
                else
                {
                    vh.FindViewById<LinearLayout>(Resource.Id.lnrFinger).Visibility = ViewStates.Gone;
                }
            }
            else
            {
                vh.FindViewById<ImageView>(Resource.Id.finger).SetImageResource(Resource.Drawable.thumb);

            }
            // The QR code view is always set to the same drawable, whatever the child data.
            vh.FindViewById<ImageView>(Resource.Id.qrCode).SetImageResource(Resource.Drawable.qrccode);

            // Forces a full garbage collection once all the decoded bitmaps have been assigned.
            System.GC.Collect();
        }
        #endregion

        /// <summary>
        /// Both files share one GUID, so a pair can be matched, for example
        /// FendaLix-Image-&lt;guid&gt; and FendaLix-Pdf-&lt;guid&gt;. The helper's filename is
        /// reset before each generate call because one helper instance serves both, and the using
        /// block disposes it afterwards.
        /// </summary>
        public void SaveImagePdf(LinearLayout lnr, ref string imgPath, ref string pdfPath)
        {
            var fileName = string.Format("{0}", Guid.NewGuid());
            using (var pdfHelper = new PdfHelper())
            {
                // The tests read the fields while the writes go through the ref parameters; the
                // handlers pass ref this.imgPath and ref this.pdfPath, so both name the same
                // storage. Only a file whose path is still empty gets generated.
                if (this.imgPath == string.Empty)
                {
                    pdfHelper.filename = string.Format("FendaLix-Image-{0}", fileName);
                    imgPath = pdfHelper.GenerateImage(lnr);
                }
                if (this.pdfPath == string.Empty)
                {
                    pdfHelper.filename = string.Format("FendaLix-Pdf-{0}", fileName);
                    pdfPath = pdfHelper.GeneratePdf(lnr, ImageHelper.FendaLixPdf());
                }
            }
        }
    }
}
