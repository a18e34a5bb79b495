/*
 * Screen that only inflates the CreateID layout; it has no handlers or state of its own.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;

namespace BelteVel.Droid
{
    [Activity(Label = "CreateIdActivity")]
    public class CreateIdActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.CreateID);
        }
    }
}
