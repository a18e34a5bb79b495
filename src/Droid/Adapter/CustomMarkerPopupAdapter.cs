using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Views;
using Android.Widget;

namespace BelteVel.Droid.Adapter
{
    /// <summary>
    /// The map's info window: the marker's title and snippet.
    /// </summary>
    public class CustomMarkerPopupAdapter : Java.Lang.Object, GoogleMap.IInfoWindowAdapter
    {
        readonly LayoutInflater _inflater;

        public CustomMarkerPopupAdapter(LayoutInflater inflater)
        {
            _inflater = inflater;
        }

        public View GetInfoContents(Marker marker)
        {
            var view = _inflater.Inflate(Resource.Layout.CustomeMarkerPopup, null);
            view.FindViewById<TextView>(Resource.Id.markerTitle).Text = marker.Title;
            view.FindViewById<TextView>(Resource.Id.markerSnippet).Text = marker.Snippet;
            return view;
        }

        public View GetInfoWindow(Marker marker)
        {
            return null;
        }
    }
}
