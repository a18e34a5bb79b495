using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using BelteVel.Models;
using BelteVel.Models.Enums;

namespace BelteVel.Droid
{
    /// <summary>
    /// The launcher: routes to home for a signed-in active parent, to activation while the account
    /// waits for its code, else to login. A push or reminder's Notification and child extras go on
    /// to home.
    /// </summary>
    [Activity(Label = "FendaLix", MainLauncher = true, Icon = "@mipmap/icon")]
    public class MainActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // PdfHelper and the screens built on it reuse this class without being the launcher.
            if (GetType() != typeof(MainActivity))
            {
                return;
            }

            var identity = IdentityModel.Current;
            Type next = typeof(LoginActivity);
            if (identity != null && identity.Status == AccountStatus.PENDING)
            {
                next = typeof(ActivationCodeActivity);
            }
            else if (identity != null && identity.Status == AccountStatus.ACTIVE && identity.Token != null)
            {
                next = typeof(AmberHomeActivity);
            }

            var intent = new Intent(this, next);
            if (next == typeof(AmberHomeActivity) && Intent != null)
            {
                var notification = Intent.GetStringExtra("Notification");
                if (notification != null)
                {
                    intent.PutExtra("Notification", notification);
                }
                var child = Intent.GetStringExtra("child");
                if (child != null)
                {
                    intent.PutExtra("child", child);
                }
            }
            intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            StartActivity(intent);
            Finish();
        }
    }
}
