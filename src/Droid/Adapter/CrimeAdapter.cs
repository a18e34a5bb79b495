using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using BelteVel.Droid.Helpers;

namespace BelteVel.Droid.Adapter
{
    /// <summary>
    /// Spinner rows with the item's icon and name; the item's text is its name.
    /// </summary>
    public class CrimeAdapter<T> : ArrayAdapter<T> where T : CrimeAttribute
    {
        public CrimeAdapter(Context context, int layout, List<T> items) : base(context, layout, items)
        {
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = LayoutInflater.From(Context).Inflate(_resource, null, false);
            var item = GetItem(position);
            view.FindViewById<TextView>(Resource.Id.rowText).Text = item.name;
            if (item.imageId != 0)
            {
                view.FindViewById<ImageView>(Resource.Id.rowImage).SetImageResource(item.imageId);
            }
            return view;
        }
    }
}
