/*
 * Handles the forgot-username screen: the click checks that an e-mail was entered, then on a
 * background task calls UserApi.ForgotUsername while a progress dialog shows. Success shows an
 * alert whose OK button closes the screen; a failed result or an exception shows a toast. Since
 * the work runs off the UI thread, every dialog and toast is posted with RunOnUiThread, and the
 * final dismiss is queued last so it follows whichever message was posted.
 */
using Android.App;
using Android.OS;
using Android.Content.PM;
using Android.Widget;
using Android.Views;
using Android.Content;
using BelteVel.Helper;
using System.Threading.Tasks;
using BelteVel.APIManager;

namespace BelteVel.Droid
{
    [Activity(ParentActivity = typeof(LoginActivity),
        Label = "ForgetUsernameActivity")]
    public class ForgetUsernameActivity : BaseActivity
    {
        /// <summary>
        /// Static result of the last empty-field check; it is set on each click, before anything
        /// else runs.
        /// </summary>
        public static bool Isvalid;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ForgotUsername);
            this.RequestedOrientation = ScreenOrientation.Portrait;
            var toolbar =
                FindViewById<Android.Support.V7.Widget.Toolbar>
                (Resource.Id.tool_bar);
            SetSupportActionBar(toolbar);
            SupportActionBar.Title = "Forgot Username";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        //Code for Click Event of btnForgetUsername Button
        [Java.Interop.Export("btnForgetUsername_Click")]
        public void btnForgetUsername_Click(View v)
        {
            // An empty e-mail field stops the click here, with the given message passed to the
            // helper.
            Isvalid = ValidationHelper.ValidateTextControl
                ((EditText)FindViewById(Resource.Id.txtEmailAddress),
                 "Please enter the email address");

            if (!Isvalid) { return; }

            var email =
                (EditText)FindViewById(Resource.Id.txtEmailAddress);

            // The click returns right away and the lambda runs on a pool thread; StartNew does not
            // await the async lambda, and nothing waits on the task it returns.
            Task.Factory.StartNew(async () =>
            {
                Android.App.ProgressDialog progress = null;
                var api = new UserApi();

                RunOnUiThread(() =>
                {
                    // The dialog is created inside the posted action, so it may still be null when
                    // later code runs; that is why the dismiss uses ?.
                    progress = new ProgressDialog(this);
                    progress.SetMessage("Please Wait..");
                    progress.Indeterminate = true;              // Spinning progress indicator
                    progress.Show();
                });

                try
                {
                    var res = await api.ForgotUsername(email.Text);
                    // A null result and one with Succeed false both lead to the same "Email not
                    // exist" toast.
                    if (res != null && res.Succeed)
                    {
                        RunOnUiThread(() =>
                        {
                            Android.App.AlertDialog.Builder alert =
                            new Android.App.AlertDialog.Builder(this);
                            alert.SetTitle("Forgot Username");
                            alert.SetMessage("Username has been send to the provided email address");
                            alert.SetPositiveButton("OK", (senderAlert, args) =>
                            {
                                // Closing the alert with OK also finishes this activity.
                                this.Finish();
                            });
                            alert.Show();
                        });
                    }
                    else
                    {
                        RunOnUiThread(() => { Toast.MakeText(this, "Email not exist", ToastLength.Short).Show(); });
                    }
                }
                catch (System.Exception)
                {
                    RunOnUiThread(() => { Toast.MakeText(this, "Unable to send the username. Please try again.", ToastLength.Short).Show(); });
                }
                // Queued after the success, failure or error action, so the dialog is dismissed on
                // every path.
                RunOnUiThread(() => { progress?.Dismiss(); });
            });
        }
    }
}
