using Android.App;
using Android.OS;
using Android.Webkit;

namespace BelteVel.Droid
{
    /// <summary>
    /// Shows the privacy policy page.
    /// </summary>
    [Activity(Label = "Privacy Policy", ParentActivity = typeof(SettingsActivity))]
    public class PrivacyActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Privacy);
            SupportActionBar.Title = "Privacy Policy";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            FindViewById<WebView>(Resource.Id.webPrivacy).LoadUrl(AppConfiguration.Current.PrivacyPolicyWebEndPoint);
        }
    }
}
