/*
 * Offers the ways to share. Email, text, Twitter and Facebook send the share text with the
 * parent's name filled in, and two entries set sendType and open the children list. Each button is
 * wired in OnCreateView only if the layout contains it. The text button asks for the contacts
 * permission when needed, then sets content and IsShareChildInfo on ShareFragmentBase for
 * ContactsFragment to read before opening that screen. ParentName is filled in OnCreateView and
 * read by the click handlers.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using BelteVel.Droid.Constants;
using BelteVel.Droid.Fragments;
using BelteVel.Droid.Fragments.Share;
using BelteVel.Droid.Helpers;
using BelteVel.Models;
using static Android.Support.V4.Widget.DrawerLayout;
using Android.Support.V7.Widget;
using Android.Support.V4.Content;
using Android.Support.V4.App;
using Android;
using Android.Content.PM;
using System.Linq;
using BelteVel.DB;
using BelteVel.CustomClasses;
using static Android.Support.V7.Widget.Helper.ItemTouchHelper;
using Android.Content;
using Android.Net;
using BelteVel.Models.Child;
using System.Net.Http;
using Java.Lang;
using Android.Support.Design.Widget;
using Java.IO;
using Environment = Android.OS.Environment;
using Exception = System.Exception;
using Uri = Android.Net.Uri;

namespace BelteVel.Droid.Fragments
{
    /// <summary>
    /// Fragment class for share fragment
    /// </summary>
    public class ShareFragment : ShareFragmentBase
    {
        /// <summary>
        /// Parent's first and last name joined by a space; it replaces the [Parent] token in the
        /// share text.
        /// </summary>
        string ParentName;

        /// <summary>
        /// DND:Called when fragment is created
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = "Share";
            ActionName = "";
        }

        /// <summary>
        /// DND: Called to create the view of the share fragment
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = inflater.Inflate(Resource.Layout.share, null);
            ImageView BtnIdByEmail = view.FindViewById<ImageView>(Resource.Id.imgViewEmail);
            // The null checks let a layout leave out any of these buttons.
            if (BtnIdByEmail != null)
            {
                BtnIdByEmail.Click += BtnShareIdByEmail_Click;
            }
           
            ImageView BtnIdByText = view.FindViewById<ImageView>(Resource.Id.imgMessage);
            if (BtnIdByText != null)
            {
                BtnIdByText.Click += BtnShareIdByText_Click;
            }
            ImageView BtnTwitter = view.FindViewById<ImageView>(Resource.Id.imgTwitter);
            if (BtnTwitter != null)
            {
                BtnTwitter.Click += BtnTwitter_Click;
            }
            ImageView BtnFacebook = view.FindViewById<ImageView>(Resource.Id.imgFacebook);
            if (BtnFacebook != null)
            {
                BtnFacebook.Click += BtnFacebook_Click;
            }
            ImageView BtnText = view.FindViewById<ImageView>(Resource.Id.imgText);
            if (BtnText != null)
            {
                BtnText.Click += BtnText_Click;
            }
            ImageView BtnEmail = view.FindViewById<ImageView>(Resource.Id.imgEmail);
            if (BtnEmail != null)
            {
                BtnEmail.Click += BtnEmail_Click;
            }

            onNextClick();
            // IdentityModel.Current.Parent must be set before this view is built, since both names
            // are read from it.
            ParentName = IdentityModel.Current.Parent.FirstName + " " + IdentityModel.Current.Parent.LastName;
            return view;
        }

        /// <summary>
        /// Request code under which the email app's result returns.
        /// </summary>
        int Activity_SendEmail = 3;
        private void BtnEmail_Click(object sender, EventArgs e)
        {
            //get value from strings.xml which is to be shown in share content.
            string subject = GetString(Resource.String.ShareScreen_EmailSubject);
            //pass name and value of field to be passed onto intent
            string content = GetString(Resource.String.ShareScreen_EmailContent).Replace("[Parent]", ParentName);
            Intent emailIntent = new Intent();
            emailIntent.SetAction(Intent.ActionSend);
            // Android's SetType clears data set earlier, so once SetType runs below, the intent is
            // matched by the message/rfc822 type alone.
            emailIntent.SetData(Android.Net.Uri.Parse("mailto:"));
            emailIntent.PutExtra(Intent.ExtraSubject, subject);
            emailIntent.PutExtra(Intent.ExtraText, content);
            emailIntent.SetType("message/rfc822");
            emailIntent.AddFlags(ActivityFlags.GrantReadUriPermission);
            StartActivityForResult(emailIntent,Activity_SendEmail);
        }

        private void BtnText_Click(object sender, EventArgs e)
        {
            // Stored before the permission check; when the permission is missing, this handler
            // only makes the request and does not run the action.
            ActionPerformOnGrantPermission = () =>
            {
                ShareFragmentBase.IsShareChildInfo = false;
                // ContactsFragment.SendSms uses this as the message body, and IsShareChildInfo set
                // to false sends it through the plain smsto path.
                ShareFragmentBase.content = GetString(Resource.String.ShareScreen_EmailContent).Replace("[Parent]",  ParentName);
                NavigateTo(new ContactsFragment(), AmberHomeActivity.Current.CurrentTab);
            };
            // Runtime permissions apply from API level 23, so level 22 and below run the action
            // directly.
            var thisversion =System.Convert.ToInt32(Android.OS.Build.VERSION.Sdk);
            if (thisversion > 22)
            {
                if (ContextCompat.CheckSelfPermission(Context, Manifest.Permission.ReadContacts) != (int)Android.Content.PM.Permission.Granted)
                {
                    PermissionHelper.GrantPermission(MainActivity, RequestCodes.CONTACT);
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

        private void BtnFacebook_Click(object sender, EventArgs e)
        {
            string content = GetString(Resource.String.ShareScreen_EmailContent).Replace("[Parent]", ParentName);
            Intent facebookIntent = new Intent(Intent.ActionSend);
            facebookIntent.PutExtra(Intent.ExtraText, content);
            facebookIntent.SetType("text/plain");
            // As for Twitter: the first plain-text ACTION_SEND activity of the Facebook app is used.
            foreach (ResolveInfo resInfo in Activity.PackageManager.QueryIntentActivities(facebookIntent, PackageInfoFlags.MatchDefaultOnly))
            {
                // SetClassName makes the intent explicit, so it opens that activity directly; when
                // nothing matches, a toast is shown instead.
                if (resInfo.ActivityInfo.PackageName.StartsWith("com.facebook.katana"))
                {
                    facebookIntent.SetClassName(resInfo.ActivityInfo.PackageName, resInfo.ActivityInfo.Name);
                    StartActivity(facebookIntent);
                    return;
                }
            }
            Toast.MakeText(MainActivity, "Facebook app isn't found", ToastLength.Long).Show();
        }

        private void BtnTwitter_Click(object sender, EventArgs e)
        {
            // Targets the first text/plain ACTION_SEND activity in the Twitter app; resolved
            // records whether one was found, and a toast is shown otherwise.
            string content = GetString(Resource.String.ShareScreen_EmailContent);
            {
                content = content.Replace( "[Parent]", ParentName);
                Intent tweetIntent = new Intent(Intent.ActionSend);
                tweetIntent.PutExtra(Intent.ExtraText, content);

                tweetIntent.SetType("text/plain");
                IList<ResolveInfo> resInfoList = Activity.PackageManager.QueryIntentActivities(tweetIntent, PackageInfoFlags.MatchDefaultOnly);
                bool resolved = false;

                foreach (ResolveInfo resInfo in resInfoList)
                {
                    if (resInfo.ActivityInfo.PackageName.StartsWith("com.twitter.android"))
                    {
                        tweetIntent.SetClassName(resInfo.ActivityInfo.PackageName, resInfo.ActivityInfo.Name);
                        resolved = true;

                        break;
                    }
                }

                if (resolved)
                {
                    StartActivity(tweetIntent);
                }
                else
                {
                    Toast.MakeText(MainActivity, "Twitter app isn't found", ToastLength.Long).Show();
                }

            }
        }

        private void BtnShareIdByEmail_Click(object sender, EventArgs e)
        {
            // This email entry sets sendType 2 and the text entry below sets 1; both open
            // ViewChildrenFragment in the current tab.
            ShareFragmentBase.sendType = 2;
            NavigateTo(new ViewChildrenFragment(), AmberHomeActivity.Current.CurrentTab);
        }

        private void BtnShareIdByText_Click(object sender, EventArgs e)
        {
            ShareFragmentBase.sendType = 1;
            NavigateTo(new ViewChildrenFragment(), AmberHomeActivity.Current.CurrentTab);
        }

        public void onNextClick()
        {
            // Sets the next action to one that has no effect on this screen.
            _onNextClick = () =>
            {
            };
        }
    }
}
