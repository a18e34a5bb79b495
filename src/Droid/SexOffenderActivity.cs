/*
 * Shows map markers for offender records near the device's position. OnCreate fills the radius
 * spinner, attaches or reuses the map fragment, and starts GPS and network location updates. The
 * first load uses radius 5: it runs from OnMapReady when a position is already known, or otherwise
 * from the first OnLocationChanged. SearchCrime_Click reloads with the radius picked in the
 * spinner. The position lives in static latitude and longitude fields shared by every instance,
 * where 0, 0 means no fix yet, and OffenderData reads them for each request.
 */
using System;
using Android.App;
using Android.Gms.Maps;
using Android.OS;
using System.Threading.Tasks;
using BelteVel.DTOs;
using BelteVel.Droid.Helpers;
using BelteVel.APIManager;
using Android.Gms.Maps.Model;
using BelteVel.Droid.Adapter;
using Android.Locations;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using static Android.Widget.AdapterView;
using Java.Interop;

namespace BelteVel.Droid
{
    [Activity(ParentActivity = typeof(AmberHomeActivity), Label = "SexOffenderActivity")]
    public class SexOffenderActivity : BaseActivity, IOnMapReadyCallback, ILocationListener
    {
        /// <summary>
        /// Set by OnMapReady and null until then, which makes SetupMapIfNeeded do nothing.
        /// </summary>
        private GoogleMap _map;
        private MapFragment _mapFragment;
        /// <summary>
        /// Static, so a position stored by an earlier instance carries over and lets OnMapReady
        /// load at once.
        /// </summary>
        private static double longitude;
        private static double latitude;

        /// <summary>
        /// Any exception during setup leaves an empty screen and shows a message.
        /// </summary>
        protected override async void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.SexOffenderView);

            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            try
            {
                // The spinner is filled before the map and location steps; an exception in any of
                // these three is caught below.
                LoadDistance();
                InitMapFragment();
                // Location requests start after the map request, so the map may be ready before any
                // fix; until then latitude and longitude are 0, 0 and the first query waits for one.
                getGeoLocation();
            }
            catch (System.Exception)
            {
                Toast.MakeText(this, "Unable to load data", ToastLength.Long).Show();
            }
        }

        private void getGeoLocation()
        {
            LocationManager locationManager = (Android.Locations.LocationManager)GetSystemService(Android.Content.Context.LocationService);
            // Each enabled provider gets its own request to this listener, so with both enabled
            // fixes arrive from both. With neither enabled no fix ever arrives, and the first load
            // waits on OnMapReady finding a stored position.
            if (locationManager.IsProviderEnabled(Android.Locations.LocationManager.GpsProvider))
            {
                // Updates every 2000 ms or after 1 m of movement, removed in OnDestroy.
                locationManager.RequestLocationUpdates(LocationManager.GpsProvider, 2000, 1, this);
            }
            if (locationManager.IsProviderEnabled(Android.Locations.LocationManager.NetworkProvider))
            {
                locationManager.RequestLocationUpdates(LocationManager.NetworkProvider, 2000, 1, this);
            }
        }

        /// <summary>
        /// Returns null for a null response or one whose Succeed is false, so callers treat both as
        /// a failed load.
        /// </summary>
        private static async Task<SexOffenderResultDTO> OffenderData(int radius)
        {
            // get crimes for the selected distance(miles)
            AmberMapApi api = new AmberMapApi();

            SexOffenderParamDTO param = new SexOffenderParamDTO();
            param.Latitude = latitude;
            param.Longitude = longitude;
            param.radius = radius;

            // The radius is passed through as the plain integer from the caller; the miles unit
            // belongs only to the spinner labels.
            var response = await api.GetSexOffenderData(param.Latitude, param.Longitude, param.radius);

            if (response != null && response.Succeed)
            {
                return response.Result;
            }

            return null;
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        protected override void OnDestroy()
        {
            // Stops the updates started in getGeoLocation so the destroyed activity no longer
            // receives location callbacks.
            base.OnDestroy();
            ((LocationManager)GetSystemService(Context.LocationService)).RemoveUpdates(this);
        }

        private void InitMapFragment()
        {
            // Reuses a fragment tagged "map" that is already in the FragmentManager, so a second
            // one is not added on top of it.
            _mapFragment = FragmentManager.FindFragmentByTag("map") as MapFragment;

            if (_mapFragment == null)
            {

                // To create a fragment programmatically :
                // I) create a GoogleMap:
                GoogleMapOptions mapOptions = new GoogleMapOptions()
                   .InvokeMapType(GoogleMap.MapTypeNormal)
                   .InvokeZoomControlsEnabled(false)
                   .InvokeCompassEnabled(true);

                // two) create a fragment and push the GoogleMap into the fragment:
                var fragTx = FragmentManager.BeginTransaction();
                _mapFragment = MapFragment.NewInstance(mapOptions);
                fragTx.Add(Resource.Id.map, _mapFragment, "map");
                fragTx.Commit();
            }
            // GetMapAsync calls OnMapReady on this activity once the map is ready.
            _mapFragment.GetMapAsync(this);
        }

        private void SetupAnimateToButton()
        {
        }

        public async void OnMapReady(GoogleMap map)
        {
            _map = map;
            // The first load always uses a radius of 5, the same default SearchCrime_Click uses.
            // Without a fix yet, OnLocationChanged runs it when the first one arrives.
            if (latitude != 0 || longitude != 0)
                await SetupMapIfNeeded(5);
        }

        private async Task SetupMapIfNeeded(int radius)
        {
            if (_map != null)
            {
                // The loader is hidden on both the success branch and the failure branch below.
                var _loader = Progress();
                var data = await OffenderData(radius);

                if (data != null)
                {
                    var offenders = data.offenders;
                    List<MarkerOptions> markerOptionsList = new List<MarkerOptions>();
                    // Holds one MarkerOptions per offender, filled by index as the loop runs.
                    MarkerOptions[] markerOptions = new MarkerOptions[data.offenders.Count];
                    int index = 0;
                    foreach (var offender in offenders)
                    {
                        //setting up LatLng and marker options
                        markerOptions[index] = new MarkerOptions();
                        MarkerOptions options = markerOptions[index];
                        options.SetPosition(new LatLng(offender.latitude, offender.longitude));
                        // The title joins name and photo with " , ". The snippet spans three
                        // lines, and its type line is always the literal Offensive, not a field of
                        // the record.
                        options.SetTitle(string.Format("{0} , {1}", offender.name, offender.photo))
                               .SetSnippet(string.Format("Birth Date : {0}\nType : {1}\nStreet : {2}", offender.dob, "Offensive", offender.street1));

                        options.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.ambermapmarker));
                        _map.AddMarker(options);

                        // Sets the map's info window adapter, which the map uses for every marker.
                        _map.SetInfoWindowAdapter(new CustomMarkerPopupAdapter(LayoutInflater));

                        index++;
                    }

                    //bring camera to marker
                    if (offenders.Count > 0)
                    {
                        // Zoom 15 centres on the first offender in the returned list, not on the
                        // device's position; with no offenders the camera stays where it was.
                        CameraUpdate pos = CameraUpdateFactory.NewLatLngZoom(new LatLng(offenders[0].latitude, offenders[0].longitude), 15);
                        _map.MoveCamera(pos);
                    }

                    _loader.Hide();
                    _loader.Dispose();
                }
                else
                {
                    Toast.MakeText(this, "Unable to load data", ToastLength.Long).Show();
                    _loader.Hide();
                }
            }
        }

        private void SetupZoomInButton()
        {
        }

        private void SetupZoomOutButton()
        {
        }

        public void LoadDistance()
        {
            List<CrimeAttribute> myList_CommentAttribute = new List<CrimeAttribute>();
            // Entry 0 is a prompt, not a radius; SearchCrime_Click treats a selected item id of 0
            // as no choice and keeps its default of 5.
            myList_CommentAttribute.Add(new CrimeAttribute() { name = "Select a radius in meters", imageId = Resource.Drawable.ambermapmarker });
            myList_CommentAttribute.Add(new CrimeAttribute() { name = "1 mile", imageId = Resource.Drawable.ambermapmarker });
            myList_CommentAttribute.Add(new CrimeAttribute() { name = "5 miles", imageId = Resource.Drawable.ambermapmarker });
            myList_CommentAttribute.Add(new CrimeAttribute() { name = "25 miles", imageId = Resource.Drawable.ambermapmarker });
            myList_CommentAttribute.Add(new CrimeAttribute() { name = "50 miles", imageId = Resource.Drawable.ambermapmarker });
            myList_CommentAttribute.Add(new CrimeAttribute() { name = "100 miles", imageId = Resource.Drawable.ambermapmarker });

            // selected miles text, color can be seen on CrimeAdapter.cs (ConvertView.SetBackgroundColor(Android.Graphics.Color.DarkRed);)
            var crimeMileSpinner = (Spinner)FindViewById(Resource.Id.crimeMileSpinner);
            crimeMileSpinner.Adapter = new Adapter.CrimeAdapter<CrimeAttribute>(this, Resource.Layout.CrimeMilesList, myList_CommentAttribute);
        }

        [Export("SearchCrime_Click")]
        public async void SearchCrime_Click(View v)
        {
            var crimeMileSpinner = FindViewById<Spinner>(Resource.Id.crimeMileSpinner);
            int distance = 5; // default radius

            if (crimeMileSpinner.SelectedItemId != 0)
            {
                // Parses the text before the first space, so an item reading "25 miles" gives 25;
                // text that does not start with a number makes Convert.ToInt32 throw.
                distance = Convert.ToInt32(crimeMileSpinner.SelectedItem.ToString().Split(' ')[0]);
            }

            // Clears earlier markers so results from different radii do not pile up. _map is null
            // until OnMapReady runs, and SetupMapIfNeeded then does nothing.
            _map?.Clear();
            await this.SetupMapIfNeeded(distance);
        }

        #region ILocationListener
        public void OnProviderEnabled(string provider)
        {

        }

        public void OnProviderDisabled(string provider)
        {

        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {

        }

        public async void OnLocationChanged(Location location)
        {
            // The geocoder's blocking lookup runs off the UI thread.
            var Country = await Task.Run(() => GetCountryName(location.Latitude, location.Longitude));
            // Computed before the fields are overwritten, so only the move away from 0, 0 triggers
            // a load. Later fixes update the position for the next search without redrawing.
            bool firstFix = latitude == 0 && longitude == 0;

            // For example, a fix whose address reports Germany, or a lookup that finds no address,
            // stores 30.639, -96.3647 instead of the real position; the comparison ignores case.
            if (Country == null || (!Country.ToLower().Equals("united states") && !Country.ToLower().Equals("canada")))
            {
                longitude = -96.3647; //default for Texas, so that api result will be shown for Texas
                latitude = 30.639;
            }
            else
            {
                longitude = location.Longitude;
                latitude = location.Latitude;
            }
            if (firstFix)
                await SetupMapIfNeeded(5);
        }

        public string GetCountryName(double latitude, double longitude)
        {
            // The US locale makes CountryName come back in English, which matches the comparison
            // in OnLocationChanged.
            Geocoder geo = new Geocoder(this, Java.Util.Locale.Us);
            // Geocoder does a blocking lookup; a failed one (no network or service) gives no country.
            IList<Address> addresses = null;
            try
            {
                addresses = geo.GetFromLocation(latitude, longitude, 1);
            }
            catch (Java.IO.IOException)
            {
            }
            // Asks for at most one address and returns its CountryName, or null when none came
            // back.
            if (addresses != null && addresses.Count > 0)
            {
                return addresses[0].CountryName;
            }

            // else
            return null;
        }
        #endregion
    }
}
