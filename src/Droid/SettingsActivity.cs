/*
 * Builds the settings screen and routes its actions. OnCreate sets the layout, and LoadSettings
 * wires the toolbar, the version label, and the privacy and change-password links. The push switch
 * reads and writes IdentityModel.Current.IsSendPush directly. OnMsgCallClick is exported for the
 * layout's click attribute and opens an email or dialer app. The options menu either returns home
 * or signs out by clearing the stored parent and restarting at MainActivity.
 */
using System;

using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Support.V7.App;
using Android.Views;
using  Android.Content.PM;
using BelteVel.Models;
using Java.Interop;

namespace BelteVel.Droid
{
    /// <summary>
    /// Up navigation and the menu_home item below go to AmberHomeActivity.
    /// </summary>
    [Activity(ParentActivity = typeof(AmberHomeActivity), Label = "SettingsActivity")]
    public class SettingsActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.Settings);
            LoadSettings();
            var swtIsDonor = FindViewById<Switch>(Resource.Id.swtIsDonor);
            // The switch is set before the handler is attached, so loading the saved value does
            // not fire SwtIsDonor_CheckedChange.
            swtIsDonor.Checked = IdentityModel.Current.IsSendPush;
            swtIsDonor.CheckedChange += SwtIsDonor_CheckedChange;
        }

        void SwtIsDonor_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            // Sets the value on the current identity only; this handler makes no Save call.
            IdentityModel.Current.IsSendPush = e.IsChecked;
        }


        /// <summary>
        /// Export gives the method a Java-visible name so a view's android:onClick attribute can
        /// reach it; views other than txtEmail and txtCall fall through and do nothing.
        /// </summary>
        [Export("OnMsgCallClick")]
        public void OnMsgCallClick(View view)
        {
            switch (view.Id)
            {
                case Resource.Id.txtEmail:
                    var MessageSend = new Intent(Intent.ActionSend);
                    MessageSend.PutExtra(Intent.ExtraEmail, new[] { "support@contact.example" });
                    MessageSend.PutExtra(Intent.ExtraSubject, "subject of email");
                    MessageSend.PutExtra(Intent.ExtraText, "Hello World");
                    MessageSend.SetType("text/plain");
                    StartActivity(MessageSend);
                    break;
                case Resource.Id.txtCall:
                    var PhoneNumber = GetString(Resource.String.phone_number);
                    // ActionDial opens the dialer with the number filled in; it does not place the
                    // call itself.
                    var PhoneCall = new Intent(Intent.ActionDial);
                    PhoneCall.SetData(Android.Net.Uri.Parse("tel:" + PhoneNumber));
                    StartActivity(PhoneCall);
                    break;
            }
        }

        private void LoadSettings()
        {
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            // The layout's toolbar becomes the action bar here, before SupportActionBar is used
            // for the Up arrow and title.
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.Title = "Settings";
            Context ctx = this;
            // VersionName comes from the installed package's manifest and is shown as-is in
            // txtVersion.
            String version = ctx.PackageManager.GetPackageInfo(ctx.PackageName, 0).VersionName;

            var txtVersion = (TextView)FindViewById(Resource.Id.txtVersion);
            txtVersion.Text = version.ToString();
            var txtPrivacyView = (TextView)FindViewById(Resource.Id.txtPrivacy);
            txtPrivacyView.Click += OnPrivacyPolicyClick;

            var txtChangePasswordView = (TextView)FindViewById(Resource.Id.txtChangePassword);
            txtChangePasswordView.Click += OnChangePasswordClick;
        }
        private void OnPrivacyPolicyClick(object sender, EventArgs e)
        {
            Navigate(typeof(PrivacyActivity));
        }

        private void OnChangePasswordClick(object sender, EventArgs e)
        {
            Navigate(typeof(ChangePassword));
        }
        /// <summary>
        /// operation Menu
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            
            MenuInflater.Inflate(Resource.Menu.setting_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.menu_home:
                    // Replaces the activity's Intent property and reuses it. ClearTop brings an
                    // existing AmberHomeActivity to the front and finishes the activities above
                    // it.
                    Intent = new Intent(this, typeof(AmberHomeActivity));
                    Intent.AddFlags(ActivityFlags.ClearTop);
                    StartActivity(Intent);
                    return true;


                case Resource.Id.SignOut:
                    Android.Support.V7.App.AlertDialog.Builder alert = new Android.Support.V7.App.AlertDialog.Builder(this);
                    alert.SetTitle("FendaLix");
                    alert.SetMessage("Are you sure you want to logout?");
                    
                    alert.SetPositiveButton("Yes", (senderAlert, args) =>
                    {
                        // Clearing Parent and saving logs the user out. MainActivity then starts
                        // as a new task with the old back stack cleared, so Back cannot return to
                        // signed-in screens.
                        IdentityModel.Current.Parent = null;
                        IdentityModel.Current.Save();

                        Intent = new Intent(this, typeof(MainActivity));
                        Intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask | ActivityFlags.ClearTop);
                        StartActivity(Intent);
                        Toast.MakeText(this, "Logout", ToastLength.Long).Show();
                    });

                    // Choosing No only closes the dialog.
                    alert.SetNegativeButton("No", (senderAlert, args) =>
                    {

                    });
                    
                    alert.Create().Show();

                    return true;
            }
            // Other items, including Up navigation, go to the base handling.
            return base.OnOptionsItemSelected(item);
        }
    }
}
