/*
 * Shows a full profile card for each child passed in from the selection screen. When the action is
 * pressed, it turns the stacked cards into a PDF or an image and sends them. The constructor
 * receives the list. OnCreateView installs the Send handler, and LoadChildren and LoadChild
 * inflate one myAlert_row per child into childrenLayout. GeneratePDFImage later captures that same
 * childrenLayout, builds the message text, and picks email, an image share intent or the contacts
 * screen based on sendType and IsAlertAuthorities. OnActivityResult navigates back with a toast
 * when the launched activity returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using BelteVel.Droid.Helpers;
using BelteVel.Helpers;
using BelteVel.Models;

namespace BelteVel.Droid.Fragments
{
    public class ViewChildrenPdfFragment : Share.ShareFragmentBase
    {
        public string _share = "";
        public View view;
        /// <summary>
        /// The children to show and send; the constructor replaces this default empty list.
        /// </summary>
        private List<ChildModel> child = new List<ChildModel> { };
        /// <summary>
        /// GeneratePDFImage sets its subject, body and filename before generating, and the same
        /// instance is reused on every press.
        /// </summary>
        private PdfHelper _pdf = new PdfHelper();

        public ViewChildrenPdfFragment(List<ChildModel> child)
        {
            this.child = child;
        }

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Title = "Share";
            ActionName = "Send";
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // Use this to return your custom view for this Fragment
            base.OnCreateView(inflater, container, savedInstanceState);
            view = inflater.Inflate(Resource.Layout.fragment_view_childrenpdf, null);

            // Installed before the empty check, so the handler exists even when the action label
            // is cleared below.
            onSaveClick();

            if (child.Count > 0)
            {
                LoadChildren();
            }
            else
            {
                // With nothing to show, the action label is cleared and the user is told a PDF
                // cannot be generated.
                ActionName = "";
                Alert(GetString(Resource.String.cannotgeneratepdf_required_children)).Show();
            }

            return view;
        }

        /// <summary>
        /// Runs for both request codes this fragment starts: 100 for email and 1002 for the alert
        /// image share. resultCode and data are not checked, so the success toast appears whenever
        /// the launched activity returns.
        /// </summary>
        public override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // The alert flow goes back to the child selection screen with the alert flag still
            // set; the share flow goes to ShareFragment.
            if (IsAlertAuthorities)
            {
                IsAlertAuthorities = true;
                NavigateTo(new ViewChildrenFragment(), Droid.AmberHomeActivity.Current.CurrentTab);
            }
            else
                NavigateTo(new ShareFragment(), Droid.AmberHomeActivity.Current.CurrentTab);

            Toast.MakeText(this.MainActivity, "Successfully Sent!", ToastLength.Long).Show();
        }

        void LoadChildren()
        {
            // GeneratePDFImage captures this same container later, so the rows added here are what
            // gets exported.
            var layoutContent = view.FindViewById<LinearLayout>(Resource.Id.childrenLayout);

            for (int a = 0; a < child.Count; a++)
            {
                // Each row is inflated with no parent and is attached only by the AddView call
                // below.
                var convertView = this.MainActivity.LayoutInflater.Inflate(Resource.Layout.myAlert_row, null);
                var item = child[a];

                LoadChild(convertView, item);
                layoutContent.AddView(convertView);
            }
        }

        /// <summary>
        /// Fills one row from the model. A missing birth date shows as empty text; otherwise the
        /// date is written as day/month/year, for example 05/03/2015.
        /// </summary>
        void LoadChild(View vh, ChildModel child)
        {
            ((TextView)vh.FindViewById(Resource.Id.txtFirstName)).Text = child.FirstName;
            ((TextView)vh.FindViewById(Resource.Id.txtLastName)).Text = child.LastName;
            ((TextView)vh.FindViewById(Resource.Id.txtNickname)).Text = child.NickName;
            ((TextView)vh.FindViewById(Resource.Id.txtBirthdate)).Text = child.BirthDate.HasValue ? child.BirthDate.Value.ToString("dd/MM/yyyy") ?? "" : "";
            ((TextView)vh.FindViewById(Resource.Id.txtEye)).Text = child.EyeColor;
            ((TextView)vh.FindViewById(Resource.Id.txtHair)).Text = child.HairColor;
            ((TextView)vh.FindViewById(Resource.Id.txtBloodType)).Text = child.BloodType;

            // ConversionHelper turns the stored value and its metric flag into display text for
            // height and weight.
            string height = ConversionHelper.GetHeight(child.HeightMetric, child.Height);
            string weight = ConversionHelper.GetWeight(child.WeightMetric, child.Weight);

            ((TextView)vh.FindViewById(Resource.Id.txtWeight)).Text = string.Format("{0}", weight);
            ((TextView)vh.FindViewById(Resource.Id.txtHeight)).Text = string.Format("{0}", height);

            ((TextView)vh.FindViewById(Resource.Id.txtMedicalConditions)).Text = child.MedicalConditions;
            ((TextView)vh.FindViewById(Resource.Id.txtMedicalNotes)).Text = child.MedicalNotes;
            ((TextView)vh.FindViewById(Resource.Id.txtMedications)).Text = child.Medication;
            ((TextView)vh.FindViewById(Resource.Id.txtDonor)).Text = child.IsDonor ? "Yes" : "No";
            ((TextView)vh.FindViewById(Resource.Id.txtHospital)).Text = child.PreferredHospital;
            ((TextView)vh.FindViewById(Resource.Id.txtPhysician)).Text = child.PrimaryPhysician;
            ((TextView)vh.FindViewById(Resource.Id.txtPhysicianNumber)).Text = child.PhysicianPhoneNumber;
            ((TextView)vh.FindViewById(Resource.Id.txtPhysicianMail)).Text = child.PhysicianEmailAddress;

            ((TextView)vh.FindViewById(Resource.Id.txtSpecialMark)).Text = child.PhysicalDescription;
            ((TextView)vh.FindViewById(Resource.Id.tvName)).Text = $"{child.FirstName} {child.LastName}";

            ((TextView)vh.FindViewById(Resource.Id.txtNotes)).Text = child.SpecialMarksNotes;

            // Guardian sections are filled only when guardianInfo values are present, as the
            // selection screen's LoadChildren sets them. The second guardian's layout is made
            // visible only when a second guardian exists.
            if (child.guardianInfo != null)
            {
                ((TextView)vh.FindViewById(Resource.Id.txtg1relationship)).Text = child.guardianInfo.RelationshipToChild;
                ((TextView)vh.FindViewById(Resource.Id.txtg1fname)).Text = child.guardianInfo.FirstName;
                ((TextView)vh.FindViewById(Resource.Id.txtg1lname)).Text = child.guardianInfo.LastName;
                ((TextView)vh.FindViewById(Resource.Id.txtg1address)).Text = child.guardianInfo.Address1;
                ((TextView)vh.FindViewById(Resource.Id.txtg1city)).Text = child.guardianInfo.City;
                ((TextView)vh.FindViewById(Resource.Id.txtg1state)).Text = child.guardianInfo.State;
                ((TextView)vh.FindViewById(Resource.Id.txtg1zip)).Text = child.guardianInfo.Zipcode;
                ((TextView)vh.FindViewById(Resource.Id.txtg1email)).Text = child.guardianInfo.Email;
                ((TextView)vh.FindViewById(Resource.Id.txtg1phonenumber)).Text = child.guardianInfo.Phone1;
            }

            if (child.guardianInfo2 != null)
            {
                ((LinearLayout)vh.FindViewById(Resource.Id.g2_layout)).Visibility = ViewStates.Visible;
                ((TextView)vh.FindViewById(Resource.Id.txtg2relationship)).Text = child.guardianInfo2.RelationshipToChild;
                ((TextView)vh.FindViewById(Resource.Id.txtg2fname)).Text = child.guardianInfo2.FirstName;
                ((TextView)vh.FindViewById(Resource.Id.txtg2lname)).Text = child.guardianInfo2.LastName;
                ((TextView)vh.FindViewById(Resource.Id.txtg2address)).Text = child.guardianInfo2.Address1;
                ((TextView)vh.FindViewById(Resource.Id.txtg2city)).Text = child.guardianInfo2.City;
                ((TextView)vh.FindViewById(Resource.Id.txtg2state)).Text = child.guardianInfo2.State;
                ((TextView)vh.FindViewById(Resource.Id.txtg2zip)).Text = child.guardianInfo2.Zipcode;
                ((TextView)vh.FindViewById(Resource.Id.txtg2email)).Text = child.guardianInfo2.Email;
                ((TextView)vh.FindViewById(Resource.Id.txtg2phonenumber)).Text = child.guardianInfo2.Phone1;
            }

            // Each body image follows one pattern: a decoded bitmap goes into its ImageView, and a
            // null result from DecodeFile hides that image's own layout.
            var mouthbitmap = ImageHelper.DecodeFile(child.MouthImage, 100);
            if (mouthbitmap != null)
            {
                ((ImageView)vh.FindViewById(Resource.Id.txtmouth)).SetImageBitmap(mouthbitmap);
            }
            else
            {
                ((LinearLayout)vh.FindViewById(Resource.Id.mouth_layout)).Visibility = ViewStates.Gone;
            }

            var teethbitmap = ImageHelper.DecodeFile(child.TeethImage, 100);
            if (teethbitmap != null)
            {
                ((ImageView)vh.FindViewById(Resource.Id.txtteeth)).SetImageBitmap(teethbitmap);
            }
            else
            {
                ((LinearLayout)vh.FindViewById(Resource.Id.teeth_layout)).Visibility = ViewStates.Gone;
            }

            var leftbitmap = ImageHelper.DecodeFile(child.LeftHandImage, 100);
            if (leftbitmap != null)
            {
                ((ImageView)vh.FindViewById(Resource.Id.imgHandLeft)).SetImageBitmap(leftbitmap);
            }
            else
            {
                ((LinearLayout)vh.FindViewById(Resource.Id.handleft_layout)).Visibility = ViewStates.Gone;
            }

            var rightbitmap = ImageHelper.DecodeFile(child.RightHandImage, 100);
            if (rightbitmap != null)
            {
                ((ImageView)vh.FindViewById(Resource.Id.imgHandRight)).SetImageBitmap(rightbitmap);
            }
            else
            {
                ((LinearLayout)vh.FindViewById(Resource.Id.handright_layout)).Visibility = ViewStates.Gone;
            }

            var lFootbitmap = ImageHelper.DecodeFile(child.LeftFeetImage, 100);
            if (lFootbitmap != null)
            {
                ((ImageView)vh.FindViewById(Resource.Id.imgFootLeft)).SetImageBitmap(lFootbitmap);
            }
            else
            {
                ((LinearLayout)vh.FindViewById(Resource.Id.feetleft_layout)).Visibility = ViewStates.Gone;
            }

            var rFootbitmap = ImageHelper.DecodeFile(child.RightFeetImage, 100);
            if (rFootbitmap != null)
            {
                ((ImageView)vh.FindViewById(Resource.Id.imgFootRight)).SetImageBitmap(rFootbitmap);
            }
            else
            {
                ((LinearLayout)vh.FindViewById(Resource.Id.feetright_layout)).Visibility = ViewStates.Gone;
            }

            // The profile image is set only when its path is non-empty; otherwise the layout's
            // default stays.
            if (!string.IsNullOrEmpty(child.Image))
            {
                var profilebitmap = ImageHelper.DecodeFile(child.Image, 100);
                ((ImageView)vh.FindViewById(Resource.Id.imgProfile)).SetImageBitmap(profilebitmap);
            }

            // The print-card file name is the Amberid string, then the child id, then .jpeg. For
            // ChildId 12 that is the string plus 12.jpeg; an id of zero or less gives only the
            // string plus .jpeg.
            string pdfChildPrint = string.Format("{0}{1}.jpeg", this.MainActivity.GetString(Resource.String.Amberid), child.ChildId > 0 ? child.ChildId.ToString() : "");

            if (!string.IsNullOrEmpty(child.FingerPrint))
            {
                ((ImageView)vh.FindViewById(Resource.Id.imgFingerPrint)).SetImageBitmap(ImageHelper.DecodeFile(child.FingerPrint, 100));
            }
            else
            {
                ((LinearLayout)vh.FindViewById(Resource.Id.fingerPrintLayout)).Visibility = ViewStates.Gone;
            }

            // Decoded from the temporary pictures directory with 500 as the second argument, where
            // the other images use 100. Whatever DecodeFile returns, including null, is set
            // without a check.
            var pcfbitmap = ImageHelper.DecodeFile(System.IO.Path.Combine(ImageHelper.TempDirectoryForPictures(), pdfChildPrint), 500);
            ((ImageView)vh.FindViewById(Resource.Id.imgPrintCard)).SetImageBitmap(pcfbitmap);

            // These checks test the paths, not the decoded bitmaps. When a path is set but fails
            // to decode, the group layout stays visible and only the inner image layout above is
            // hidden.
            if (string.IsNullOrEmpty(child.MouthImage) && string.IsNullOrEmpty(child.TeethImage))
            {
                ((LinearLayout)vh.FindViewById(Resource.Id.mouthteeth_layout)).Visibility = ViewStates.Gone;
            }

            if (string.IsNullOrEmpty(child.LeftHandImage) && string.IsNullOrEmpty(child.RightHandImage))
            {
                ((LinearLayout)vh.FindViewById(Resource.Id.leftandright_hand_layout)).Visibility = ViewStates.Gone;
            }

            if (string.IsNullOrEmpty(child.LeftFeetImage) && string.IsNullOrEmpty(child.RightFeetImage))
            {
                ((LinearLayout)vh.FindViewById(Resource.Id.leftandright_feet_layout)).Visibility = ViewStates.Gone;
            }

            // Forces a garbage collection after each child's bitmaps have been decoded and
            // attached.
            GC.Collect();
        }

        /// <summary>
        /// Builds the message text and exports childrenLayout. sendType 2 makes a PDF and opens an
        /// email intent. sendType 1 makes an image that is either shared directly in the alert flow
        /// or handed to the contacts screen. Any other sendType builds the text and stops.
        /// </summary>
        void GeneratePDFImage()
        {
            if (child.Count > 0)
            {
                LinearLayout layoutContent = view.FindViewById<LinearLayout>(Resource.Id.childrenLayout);
                // A new GUID on each press gives every export a distinct file name.
                var filename = string.Format("FendaLixpdf_{0}", Guid.NewGuid().ToString());

                string child_name = "";

                if (child.Count > 0)
                {
                    var lastItem = child[child.Count - 1];
                    string lastChildName = "";

                    lastChildName += lastItem.FirstName + " " + lastItem.LastName;

                    // Example with three children A B, C D and E F: beforeLast is 2, and the loop
                    // gives "A B," and then "A B,C D". The result is "A B,C D and E F", so
                    // child_name is "children A B,C D and E F". A single child gives "child, E F".
                    string childNames = "";
                    int position = 1;
                    if (child.Count > 1)
                    {
                        int beforeLast = child.Count - 1;
                        foreach (ChildModel i in child.Take(beforeLast))
                        {
                            childNames = position == beforeLast ? childNames + string.Format("{0} {1}", i.FirstName, i.LastName) : childNames + string.Format("{0} {1},", i.FirstName, i.LastName);
                            position++;
                        }

                        childNames = string.Format("{0} and {1}", childNames, lastChildName);
                    }

                    if (child.Count > 1)
                    {
                        child_name = string.Format("children {0}", childNames);
                    }
                    else
                    {
                        child_name = string.Format("child, {0}", lastChildName);
                    }
                }

                bool isAlertAuthorities = IsAlertAuthorities;

                // The template comes from a string resource. [Children] and [Parent] are always
                // replaced; the phone and email placeholders are replaced only in the alert flow.
                string data = isAlertAuthorities ? GetString(Resource.String.alert_authority_message) : GetString(Resource.String.share_message);
                data = data.Replace("[Children]", child_name);
                data = data.Replace("[Parent]", IdentityModel.Current.Parent.FirstName + " " + IdentityModel.Current.Parent.LastName);

                if (isAlertAuthorities)
                {
                    data = data.Replace("[ParentPhoneNumber]", IdentityModel.Current.Parent.PhoneNumber);
                    data = data.Replace("[ParentEmailAddress]", IdentityModel.Current.Parent.Email);
                }

                _pdf.emailSubject = "FendaLix";
                _pdf.emailContent = data;
                _pdf.filename = filename;

                if (sendType == 2)
                {
                    // Email path: the PDF is rendered from the layout, and request code 100 makes
                    // OnActivityResult run when the mail app returns.
                    string _finalPath = _pdf.GeneratePdf(layoutContent, null);

                    Intent intent = _pdf.SendFendaLixIDByEmail(this.MainActivity, _finalPath);
                    StartActivityForResult(intent, 100);
                }
                if (sendType == 1)
                {

                    // Image path: the layout is rendered to an image file, and both branches below
                    // use its path.
                    string path = _pdf.GenerateImage(layoutContent);


                    if (isAlertAuthorities)
                    {
                        // The alert flow shares the image, with the message as sms_body and an
                        // empty address, under request code 1002. The return skips the contacts
                        // step.
                        Intent intent = new Intent(Intent.ActionSend);
                        intent.PutExtra("address", "");
                        intent.PutExtra("sms_body", data);
                        intent.PutExtra(Intent.ExtraStream, new FileHelper().GetFileUri(path));
                        intent.SetType("image/jpeg");
                        StartActivityForResult(intent, 1002);
                        return;
                    }

                    // The contacts step is stored in ActionPerformOnGrantPermission. When it runs,
                    // it sets IsShareChildInfo, the image path and the message text, then
                    // navigates to ContactsFragment.
                    ActionPerformOnGrantPermission = () =>
                    {
                        IsShareChildInfo = true;
                        ChildInfoPdfImage = path;
                        content = data;

                        NavigateTo(new ContactsFragment(), Droid.AmberHomeActivity.Current.CurrentTab);
                    };

                    //Request permission to read contacts
                    if (Convert.ToInt32(Build.VERSION.Sdk) > 22)
                    {
                        // On API levels above 22, ReadContacts is a runtime permission. If it is
                        // not yet granted, only the request is made here and the stored action
                        // does not run. On lower levels the action runs at once.
                        if (Android.Support.V4.Content.ContextCompat.CheckSelfPermission(Context, Android.Manifest.Permission.ReadContacts) != (int)Permission.Granted)
                        {
                            PermissionHelper.GrantPermission(this.MainActivity, Constants.RequestCodes.CONTACT);
                        }
                        else
                        {
                            ActionPerformOnGrantPermission();
                        }
                    }
                    else
                    {
                        ActionPerformOnGrantPermission();
                    }
                }
            }
        }

        void onSaveClick()
        {
            // Every press of the Send action runs GeneratePDFImage again.
            _onNextClick = () =>
            {
                GeneratePDFImage();
            };
        }

    }
}
