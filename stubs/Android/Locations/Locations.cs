// Stand-in for Android.Locations: providers enabled, fixes delivered to listeners by the device's location command,
// and a geocoder answering from a small table of country boxes (the United States and Canada).
using System;
using System.Collections.Generic;
using Android.OS;

namespace Android.Locations
{
    public enum Availability
    {
    }

    public class Location : Java.Lang.Object
    {
        public Location(string provider) { Provider = provider; }
        public string Provider { get; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public long Time { get; set; }
    }

    public interface ILocationListener
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, Availability status, Bundle extras);
    }

    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";

        public bool IsProviderEnabled(string provider) => provider == GpsProvider || provider == NetworkProvider;
        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener) => DeviceRuntime.Current.AddLocationListener(listener);
        public void RemoveUpdates(ILocationListener listener) => DeviceRuntime.Current.RemoveLocationListener(listener);
        public Location GetLastKnownLocation(string provider) => DeviceRuntime.Current.LastLocation;
    }

    public class Address : Java.Lang.Object
    {
        public string CountryName { get; set; }
        public string CountryCode { get; set; }
        public string PostalCode { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class Geocoder : Java.Lang.Object
    {
        /// <summary>(country, code, south, north, west, east)</summary>
        static readonly (string Name, string Code, double S, double N, double W, double E)[] Boxes =
        {
            ("United States", "US", 24.5, 49.4, -125.0, -66.9),
            ("United States", "US", 51.2, 71.4, -179.2, -129.9),
            ("United States", "US", 18.9, 22.2, -160.3, -154.8),
            ("Canada", "CA", 41.7, 83.1, -141.0, -52.6)
        };

        public Geocoder(Android.Content.Context context, Java.Util.Locale locale) { }

        public IList<Address> GetFromLocation(double latitude, double longitude, int maxResults)
        {
            var list = new List<Address>();
            foreach (var b in Boxes)
                if (latitude >= b.S && latitude <= b.N && longitude >= b.W && longitude <= b.E && list.Count < maxResults)
                    list.Add(new Address { CountryName = b.Name, CountryCode = b.Code, Latitude = latitude, Longitude = longitude });
            return list;
        }
    }
}
