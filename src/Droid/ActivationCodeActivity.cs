using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using BelteVel.APIManager;
using BelteVel.Constants;
using BelteVel.Helper;
using BelteVel.Models;

namespace BelteVel.Droid
{
    /// <summary>
    /// Takes the activation code e-mailed at sign-up; the right code signs the new parent in.
    /// </summary>
    [Activity(Label = "Activation")]
    public class ActivationCodeActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ActivationCode);
            SupportActionBar.Title = "Activation Code";
            FindViewById<TextView>(Resource.Id.txtCodeMessage).Text = ConstantProperties.Activation_Code_Message;
        }

        [Java.Interop.Export("ActivationCode_btnSend_Click")]
        public async void ActivationCode_btnSend_Click(View v)
        {
            var txtCode = FindViewById<EditText>(Resource.Id.txtCode);
            var message = FindViewById<TextView>(Resource.Id.txtCodeMessage);
            if (!ValidationHelper.ValidateTextControl(txtCode, "Please enter the activation code"))
            {
                return;
            }

            var identity = IdentityModel.Current;
            var progress = Progress();
            var api = new AccountApi();
            var result = await api.RequestAccessTokenBySignup(identity.Parent.ParentId, txtCode.Text.Trim());
            if (result.Item2 == null)
            {
                progress.Hide();
                message.Text = string.IsNullOrEmpty(result.Item1) ? ConstantProperties.Activation_Code_Error : ConstantProperties.Activation_Code_Incorrect;
                return;
            }

            identity.SetToken(result.Item2);
            var user = await api.GetUserDetail();
            progress.Hide();
            if (user == null)
            {
                message.Text = ConstantProperties.Activation_Code_Error;
                return;
            }
            identity.Parent = new ParentModel(user);
            identity.IsFromSignup = true;
            identity.TempParentData = null;
            identity.Save();
            LoginActivity.SignedIn(this, identity.Status);
        }
    }
}
