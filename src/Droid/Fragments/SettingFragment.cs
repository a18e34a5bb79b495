/*
 * Settings screen showing the app version, two preference switches and text links for support
 * email, support phone, privacy policy and password change. Each switch handler writes its choice
 * to IdentityModel.Current and saves it. It then builds a SettingModel for the current parent and
 * blocks on an asynchronous settings save. Optional links are wired only when their views exist in
 * the layout.
 */
using System;

using BelteVel.Droid.Helpers;
using BelteVel.DependencyService;

using Android.Support.V7.Widget;

using Android.Widget;
using Android.Graphics;
using BelteVel.Helpers;
using BelteVel.Models;
using BelteVel.DB;
using BelteVel.Droid.Fragments;

namespace BelteVel.Droid.Fragments
{
    public class SettingFragment : _FragmentBase
    {

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = "Settings";

        }

        /// <summary>
        /// Holds the inflated layout so it stays reachable after OnCreateView returns.
        /// </summary>
        public Android.Views.View view;
        public override global::Android.Views.View OnCreateView(global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container, global::Android.OS.Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            view = inflater.Inflate(Resource.Layout.stting_fr, null);

            // VersionName is read from the package manager for this app's own package; flags 0
            // requests no extra package details.
            var version = this.MainActivity.PackageManager.GetPackageInfo(this.Activity.PackageName, 0).VersionName;
            view.FindViewById<TextView>(Resource.Id.txtVersion).Text = version.ToString();
            //--send push
            Switch isPushSetting = view.FindViewById<Switch>(Resource.Id.switchSendPush);
            // Checked is set before the handler is attached, so loading the stored value does not
            // trigger a save and a toast.
            isPushSetting.Checked = IdentityModel.Current.IsSendPush;
            isPushSetting.CheckedChange += SwitchSendPush_CheckedChange;
            //--ImpericalMetric
            Switch isImperical = view.FindViewById<Switch>(Resource.Id.switchImpericalMetric);
            isImperical.Checked = IdentityModel.Current.isImperialMetric;
            isImperical.CheckedChange += SwtImpericalMetic_CheckedChange;
            var txtEmail = view.FindViewById<TextView>(Resource.Id.txtEmail);
            // FindViewById returns null when the id is absent from this layout, so each link gets
            // its click handler only when present.
            if (txtEmail != null)
            {
                txtEmail.Click += Email_Click;
            }

            var txtPhone = view.FindViewById<TextView>(Resource.Id.tx_call);
            if (txtPhone != null)
            {
                txtPhone.Click += Call_Click;
            }
            var lblpolicy = view.FindViewById<TextView>(Resource.Id.lblpolicy);
            if (lblpolicy != null)
            {
                lblpolicy.Click += GoToPolicy_Click;
            }
            var lblChangePass = view.FindViewById<TextView>(Resource.Id.lbChangePassword);
            if (lblChangePass != null)
            {
                lblChangePass.Click += ChangePassword_Click;
            }


            return view;
        }

        /// <summary>
        /// A checked switch means imperial (1), unchecked means metric (2); the identity is saved
        /// so the choice lasts past a restart.
        /// </summary>
        private void SwtImpericalMetic_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (e.IsChecked)
            {
                IdentityModel.Current.ImperialMetric = 1;
                Toast.MakeText(this.MainActivity, "Imperial", ToastLength.Long).Show();
            }
            else
            {
                IdentityModel.Current.ImperialMetric = 2;
                Toast.MakeText(this.MainActivity, "Metric", ToastLength.Long).Show();
            }
            IdentityModel.Current.Save();
            // The SettingModel carries just the parent id and the unit choice; the other settings
            // fields are not set here.
            var savefrom = new SettingModel()
            {
                ParentID = IdentityModel.Current.Parent.ParentId,
                ImperialMetric = IdentityModel.Current.isImperialMetric
            };
            // Result blocks the calling UI thread until the asynchronous save finishes.
            var result = FendaLixDatabase.Current.SaveSettingAsync(savefrom).Result;
        }

        private void ChangePassword_Click(object sender, EventArgs e)
        {
            // Opens the ChangePassword activity through an explicit intent built from the hosting
            // activity.
            StartActivity(new global::Android.Content.Intent(this.MainActivity, (typeof(ChangePassword))));
        }

        private void GoToPolicy_Click(object sender, EventArgs e)
        {
            // The policy address comes from a string resource; the VIEW intent lets whichever app
            // handles that URI open it.
            string urlLink = GetString(Resource.String.privacy_policy_url);
            var intent = new global::Android.Content.Intent("android.intent.action.VIEW");
            intent.SetData(Android.Net.Uri.Parse(urlLink));
            StartActivity(intent);
        }

        private void Call_Click(object sender, EventArgs e)
        {
            string number = GetString(Resource.String.support_phone);
            // DIAL opens the dialer with the number filled in from the "tel:" URI but does not
            // place the call.
            var intentCall = new global::Android.Content.Intent("android.intent.action.DIAL");
            intentCall.SetData(Android.Net.Uri.Parse("tel:" + number));
            this.MainActivity.StartActivity(intentCall);
        }

        private void Email_Click(object sender, EventArgs e)
        {

            var emailaddress = GetString(Resource.String.support_email);
            var i = new global::Android.Content.Intent(global::Android.Content.Intent.ActionSend);
            // ExtraEmail has to be a string array. The subject is built as "From Last, First" from
            // the current parent's name.
            i.PutExtra(global::Android.Content.Intent.ExtraEmail, new[] { emailaddress });
            i.PutExtra(global::Android.Content.Intent.ExtraSubject, "From " + IdentityModel.Current.Parent.LastName + ", " + IdentityModel.Current.Parent.FirstName);
            i.PutExtra(global::Android.Content.Intent.ExtraText, "Hi");
            i.SetType("text/plain");
            this.MainActivity.StartActivity(i);
        }



        /// <summary>
        /// Handles the push notification switch; the choice is saved locally first, then sent to
        /// the settings store.
        /// </summary>
        private void SwitchSendPush_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var msg = e.IsChecked ? "Push Notification is on" : "Push Notification is off";
            Toast.MakeText(this.MainActivity, msg, ToastLength.Long).Show();
            IdentityModel.Current.IsSendPush = e.IsChecked;
            IdentityModel.Current.Save();
            var savefrom = new SettingModel()
            {
                ParentID = IdentityModel.Current.Parent.ParentId,
                IsSendPush = IdentityModel.Current.IsSendPush
            };
            // Goes through FendaLixDB.Database here, while the unit toggle uses
            // FendaLixDatabase.Current.
            var result = FendaLixDB.Database.SaveSettingAsync(savefrom).Result;

        }


        public override void OnCreateOptionsMenu(global::Android.Views.IMenu menu, global::Android.Views.MenuInflater inflater)
        {
            // Inflates the shared home toolbar menu and hides its custom button on this screen
            // before deferring to the base menu handling.
            inflater.Inflate(Resource.Menu.home_toolbar, menu);
            var item = menu.FindItem(Resource.Id.home_toolbar_custom_button);
            if (item != null)
                item.SetVisible(false);
            this.BaseOnCreateOptionsMenu(menu, inflater);


        }
    }
}
