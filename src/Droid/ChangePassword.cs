/*
 * Lets a signed-in parent change their password. The confirm field's TextChanged handler compares
 * the new and confirm fields on each edit and marks the new field with a match or mismatch icon.
 * The layout's button calls btnResetPassword_Click. It checks the fields through onSaveValidation
 * and sends the change through UserApi. On success it clears the saved parent and restarts at the
 * login screen. The static IsValid is written by both the text handler and onSaveValidation, so it
 * holds whichever ran last.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BelteVel.Helper;
using XamSvg;
using BelteVel.Models;
using BelteVel;
using Android.Graphics.Drawables;
using BelteVel.Droid;
using Android.Support.V7.Widget;
using ZW.Mobile.Common.Models;
using BelteVel.Droid.Helpers;
using System.Net.Http;
using BelteVel.APIManager;
using Java.Interop;

namespace BelteVel.Droid
{
    [Activity(Label = "ChangePassword", ParentActivity = typeof(SettingsActivity))]
    public class ChangePassword : BaseActivity
    {
        /// <summary>
        /// Static, so every instance of this activity shares it and it outlives the screen.
        /// </summary>
        public static bool IsValid;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.changepassword);
            RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;

            var txtconfirmpassword = this.FindViewById<EditText>(Resource.Id.txtconfirm);
            // Only the confirm field triggers the comparison, so editing the new field afterwards
            // leaves the marker as it was until the confirm field changes again.
            txtconfirmpassword.TextChanged += ResetPasswordActivity_TextChanged;
            Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);

            SetSupportActionBar(toolbar);
            SupportActionBar.Title = "Change Password";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

        }

        void ResetPasswordActivity_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            try
            {
                var txtnew = (EditText)this.FindViewById(Resource.Id.txtnew);
                var txtnetConfirm = (EditText)this.FindViewById(Resource.Id.txtconfirm);
                // Ordinal string equality, so an empty new field and an empty confirm field count
                // as a match.
                IsValid = (txtnew.Text == txtnetConfirm.Text);
                if (IsValid == false)
                {
                    Drawable img = this.Resources.GetDrawable((Resource.Drawable.ic_error_outline_white_48dp));
                    // SetError draws the icon using its bounds, so it is sized to its intrinsic
                    // width and height first.
                    img.SetBounds(0, 0, img.IntrinsicWidth, img.IntrinsicHeight);
                    // The mismatch message and icon go on the new field, not on the confirm field
                    // that raised the event.
                    txtnew.SetError("Password not match", img);
                }
                else
                {
                    Drawable img = this.Resources.GetDrawable((Resource.Drawable.ic_check));
                    img.SetBounds(0, 0, img.IntrinsicWidth, img.IntrinsicHeight);
                    // A match also goes through SetError, so the field shows the check icon with
                    // this text instead of clearing the marker.
                    txtnew.SetError("Password Match", img);
                }
            }
            catch (Exception)
            {

            }




        }

        /// <summary>
        /// Export lets the layout's onClick attribute call this method by name; v is the pressed
        /// view.
        /// </summary>
        [Export("btnResetPassword_Click")]
        public async void btnResetPassword_Click(View v)
        {

            var progress = new ProgressDialog(this);
            progress.SetMessage("Please Wait..");
            progress.Indeterminate = true;
            // The dialog is shown before validation, so the failing branch has to hide it before
            // returning.
            progress.Show();
            var oldpassword = ((EditText)FindViewById(Resource.Id.txtPassword)).Text;
            var etPassword = ((EditText)FindViewById(Resource.Id.txtnew)).Text;
            // The old and new fields must be filled and the confirm field must match the new one.
            if (!onSaveValidation())
            {

                Toast.MakeText(this, "Unable to proceed. Check your fields.", ToastLength.Long).Show();
                progress.Hide();
                
                return;
            }
           
            UserApi api = new UserApi();
            var parentid =IdentityModel.Current.Parent.ParentId;
            APIResponse<bool> apiResult = await api.ChangePassword(parentid, oldpassword, etPassword);
            // Success needs a response, a true Succeed and a true Result; any other combination
            // goes to the error toast.
            if (apiResult != null && apiResult.Succeed && apiResult.Result)
            {
                // Clearing and saving the parent drops the stored sign-in, so the user has to log
                // in again with the new password.
                IdentityModel.Current.Parent = null;
                IdentityModel.Current.Save();
                Toast.MakeText(this, "Password change succesfully.Please login with your new password.", ToastLength.Long).Show();

                Intent loginIntent = new Intent(this, typeof(LoginActivity));
                // NewTask with ClearTask empties the back stack, so Back from the login screen
                // does not return here.
                loginIntent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop | ActivityFlags.ClearTask);
                this.StartActivityForResult(loginIntent, 0);
            }
            else
            {
                // Uses the server's message when there is one; a null response or an empty message
                // falls back to the fixed text.
                Toast.MakeText(this, apiResult != null && !string.IsNullOrEmpty(apiResult.Message) ? apiResult.Message : "Unable to change password", ToastLength.Short).Show();
            }

            progress.Hide();
        }
        /// <summary>
        /// Runs the helper on all three fields so each shows its own marker; old and new must be
        /// filled and the confirm field must equal the new one.
        /// </summary>
        public bool onSaveValidation()
        {
            // One check drawable is built and shared by all three helper calls.
            Drawable img = this.Resources.GetDrawable((Resource.Drawable.ic_check));
            img.SetBounds(0, 0, img.IntrinsicWidth, img.IntrinsicHeight);

            bool isValidOldPassword = ValidationHelper.ValidateTextControl((EditText)FindViewById(Resource.Id.txtPassword), img);
            bool isValidNewPassword = ValidationHelper.ValidateTextControl((EditText)FindViewById(Resource.Id.txtnew), img);
            // Its result is not kept; the confirm field counts only through the equality test
            // below.
            ValidationHelper.ValidateTextControl((EditText)FindViewById(Resource.Id.txtconfirm), img);
           
            IsValid = isValidOldPassword && isValidNewPassword
                && ((EditText)FindViewById(Resource.Id.txtnew)).Text == ((EditText)FindViewById(Resource.Id.txtconfirm)).Text;
            return IsValid;
        }

        /// <summary>
        /// Posts parentId, oldPassword and newPassword to "Account" / "ChangeParentPassword" and
        /// returns the bool directly. It takes the id from StateHelper rather than IdentityModel.
        /// </summary>
        public bool ResetPassword()
        {
            var oldpassword = ((EditText)FindViewById(Resource.Id.txtPassword)).Text;
            var newpassword = ((EditText)FindViewById(Resource.Id.txtnew)).Text;
            Dictionary<string, string> keyValues = new Dictionary<string, string>();
            keyValues.Add("parentId", StateHelper.ParentId.ToString());
            keyValues.Add("oldPassword", oldpassword);
            keyValues.Add("newPassword", newpassword);
            BaseClient<bool> client = new BaseClient<bool>();
            bool result = client.Post<bool>("Account", "ChangeParentPassword", keyValues, false);

            return result;
        }
    }
}
