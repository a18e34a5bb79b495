using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace BelteVel.Droid.Helpers
{
    /// <summary>
    /// Spinner rows with a colour swatch (the item's image colour) and the item's name.
    /// </summary>
    public class CustomAdapter<T> : ArrayAdapter<T> where T : SpinnerAttribute
    {
        public CustomAdapter(Context context, int layout, List<T> items) : base(context, layout, items)
        {
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = LayoutInflater.From(Context).Inflate(_resource, null, false);
            var item = GetItem(position);
            view.FindViewById<TextView>(Resource.Id.rowText).Text = item.name;
            if (!string.IsNullOrEmpty(item.image) && item.image.StartsWith("#"))
            {
                view.FindViewById<ImageView>(Resource.Id.rowImage).SetBackgroundColor(Color.ParseColor(item.image));
            }
            return view;
        }
    }
}
