using System;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;
using BelteVel.DB;
using BelteVel.DependencyService;
using BelteVel.Droid.Helpers.Extensions;

namespace BelteVel.Droid
{
    /// <summary>
    /// Common base of the app's screens: the phone database, a progress dialog, field errors,
    /// navigation and Up.
    /// </summary>
    public class BaseActivity : AppCompatActivity
    {
        public static FendaLixDatabase DB
        {
            get { return FendaLixDB.Database; }
        }

        protected string progressText = "Please wait..";

        public ProgressDialog Progress()
        {
            return this.ShowProgressDialog(progressText);
        }

        protected void Error(EditText cntrl, string error)
        {
            Drawable errorDrawable = Resources.GetDrawable(Resource.Drawable.error);
            errorDrawable.SetBounds(0, 0, errorDrawable.IntrinsicWidth, errorDrawable.IntrinsicHeight);
            cntrl.SetError(error, errorDrawable);
            cntrl.RequestFocus();
        }

        public void Navigate(Type activity)
        {
            StartActivity(new Intent(this, activity));
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
