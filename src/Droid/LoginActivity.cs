using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using BelteVel.APIManager;
using BelteVel.Droid.Helpers;
using BelteVel.Helper;
using BelteVel.Models;
using BelteVel.Models.Enums;

namespace BelteVel.Droid
{
    /// <summary>
    /// Signs a parent in with user name and password, then loads the parent's details. An active
    /// parent goes home with push, the reminder and contact sync started; a pending one goes to
    /// activation.
    /// </summary>
    [Activity(Label = "Login")]
    public class LoginActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Login);
            SupportActionBar.Title = "Login";
        }

        [Java.Interop.Export("btnLogin_Click")]
        public async void btnLogin_Click(View v)
        {
            var txtUsername = FindViewById<EditText>(Resource.Id.txtUsername);
            var txtPassword = FindViewById<EditText>(Resource.Id.txtPassword);
            var lblValidation = FindViewById<TextView>(Resource.Id.Login_lblValidation);
            bool isValidUser = ValidationHelper.ValidateTextControl(txtUsername, "Please enter the user name");
            bool isValidPassword = ValidationHelper.ValidateTextControl(txtPassword, "Please enter the password");
            if (!isValidUser || !isValidPassword)
            {
                return;
            }

            var progress = Progress();
            var api = new AccountApi();
            var result = await api.RequestAccessToken(txtUsername.Text.Trim(), txtPassword.Text);
            if (result.Item2 == null)
            {
                progress.Hide();
                lblValidation.Text = string.IsNullOrEmpty(result.Item1) ? "Unable to login. Please try again." : result.Item1;
                lblValidation.Visibility = ViewStates.Visible;
                return;
            }

            var identity = IdentityModel.Current ?? new IdentityModel();
            identity.Token = result.Item2;
            IdentityModel.Current = identity;
            var user = await api.GetUserDetail();
            progress.Hide();
            if (user == null)
            {
                lblValidation.Text = "Unable to load your profile. Please try again.";
                lblValidation.Visibility = ViewStates.Visible;
                return;
            }
            identity.Parent = new ParentModel(user);
            identity.Save();
            SignedIn(this, identity.Status);
        }

        /// <summary>
        /// Where a signed-in parent goes next; an active one gets push and the reminder, and the
        /// home screen starts contact sync.
        /// </summary>
        public static void SignedIn(Activity activity, AccountStatus status)
        {
            Type next;
            switch (status)
            {
                case AccountStatus.ACTIVE:
                    NotificationHelper.RegisterForRemoteNotifications();
                    NotificationHelper.LocalPushNotification(activity);
                    next = typeof(AmberHomeActivity);
                    break;
                case AccountStatus.PENDING:
                    next = typeof(ActivationCodeActivity);
                    break;
                default:
                    Toast.MakeText(activity, "Your account is locked. Please contact support.", ToastLength.Long).Show();
                    return;
            }
            var intent = new Intent(activity, next);
            intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            activity.StartActivity(intent);
        }

        [Java.Interop.Export("btnSignUp_Click")]
        public void btnSignUp_Click(View v)
        {
            Navigate(typeof(CreateAccountActivity));
        }

        [Java.Interop.Export("btnForgotUsername_Click")]
        public void btnForgotUsername_Click(View v)
        {
            Navigate(typeof(ForgetUsernameActivity));
        }
    }
}
