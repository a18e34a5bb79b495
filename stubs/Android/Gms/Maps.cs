// Stand-in for Google Maps (Android.Gms.Maps): a map fragment whose map keeps its markers, camera and info window
// adapter; the device's screen lists them.
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
    public interface IOnMapReadyCallback
    {
        void OnMapReady(GoogleMap googleMap);
    }

    public class GoogleMapOptions : Java.Lang.Object
    {
        public int MapType { get; private set; }
        public GoogleMapOptions InvokeMapType(int mapType) { MapType = mapType; return this; }
        public GoogleMapOptions InvokeZoomControlsEnabled(bool enabled) => this;
        public GoogleMapOptions InvokeCompassEnabled(bool enabled) => this;
    }

    public class GoogleMap : Java.Lang.Object
    {
        public const int MapTypeNormal = 1;
        public const int MapTypeHybrid = 4;

        public readonly List<Marker> Markers = new List<Marker>();
        public int MapType { get; set; } = MapTypeNormal;
        public LatLng CameraTarget { get; private set; }
        public float CameraZoom { get; private set; }
        public IInfoWindowAdapter InfoWindowAdapter { get; private set; }

        public interface IInfoWindowAdapter
        {
            View GetInfoContents(Marker marker);
            View GetInfoWindow(Marker marker);
        }

        public Marker AddMarker(MarkerOptions options)
        {
            var marker = new Marker(options);
            Markers.Add(marker);
            return marker;
        }

        public void Clear() => Markers.Clear();
        public void SetInfoWindowAdapter(IInfoWindowAdapter adapter) { InfoWindowAdapter = adapter; }
        public void MoveCamera(CameraUpdate update) { CameraTarget = update.Target; CameraZoom = update.Zoom; }
    }

    public class CameraUpdate : Java.Lang.Object
    {
        internal CameraUpdate(LatLng target, float zoom) { Target = target; Zoom = zoom; }
        internal LatLng Target { get; }
        internal float Zoom { get; }
    }

    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom) => new CameraUpdate(latLng, zoom);
    }

    public class MapFragment : Fragment
    {
        readonly GoogleMap _map = new GoogleMap();
        readonly List<IOnMapReadyCallback> _waiting = new List<IOnMapReadyCallback>();
        bool _ready;

        public static MapFragment NewInstance(GoogleMapOptions options)
        {
            var fragment = new MapFragment();
            fragment._map.MapType = options.MapType;
            return fragment;
        }

        public void GetMapAsync(IOnMapReadyCallback callback)
        {
            if (_ready)
                DeviceRuntime.Current.Post(() => callback.OnMapReady(_map));
            else
                _waiting.Add(callback);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => new MapView(Activity, _map);

        public override void OnResume()
        {
            _ready = true;
            foreach (var callback in _waiting)
                DeviceRuntime.Current.Post(() => callback.OnMapReady(_map));
            _waiting.Clear();
        }
    }

    /// <summary>The view a map fragment shows.</summary>
    public class MapView : View
    {
        public MapView(Android.Content.Context context, GoogleMap map) : base(context) { Map = map; }
        public GoogleMap Map { get; }
    }
}

namespace Android.Gms.Maps.Model
{
    public class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; }
        public double Longitude { get; }
        public override string ToString() => Latitude.ToString("0.####", System.Globalization.CultureInfo.InvariantCulture) + "," + Longitude.ToString("0.####", System.Globalization.CultureInfo.InvariantCulture);
    }

    public class BitmapDescriptor : Java.Lang.Object
    {
        internal BitmapDescriptor(string name) { Name = name; }
        public string Name { get; }
    }

    public static class BitmapDescriptorFactory
    {
        public static BitmapDescriptor FromResource(int resourceId) => new BitmapDescriptor(Android.Content.Res.Resources.NameOf("Drawable", resourceId));
    }

    public class MarkerOptions : Java.Lang.Object
    {
        public LatLng Position { get; private set; }
        public string Title { get; private set; }
        public string Snippet { get; private set; }
        public BitmapDescriptor Icon { get; private set; }
        public MarkerOptions SetPosition(LatLng position) { Position = position; return this; }
        public MarkerOptions SetTitle(string title) { Title = title; return this; }
        public MarkerOptions SetSnippet(string snippet) { Snippet = snippet; return this; }
        public MarkerOptions SetIcon(BitmapDescriptor icon) { Icon = icon; return this; }
    }

    public class Marker : Java.Lang.Object
    {
        internal Marker(MarkerOptions options)
        {
            Position = options.Position;
            Title = options.Title;
            Snippet = options.Snippet;
            Icon = options.Icon?.Name ?? "default";
        }
        public LatLng Position { get; set; }
        public string Title { get; set; }
        public string Snippet { get; set; }
        public string Icon { get; }
    }
}
