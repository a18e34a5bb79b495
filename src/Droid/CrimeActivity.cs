/*
 * Shows crimes near the device on a Google map, with date-range and crime-type filters. Location
 * updates from the GPS and network providers set the static latitude and longitude, which
 * CrimeData sends to AmberMapApi. SetupMapIfNeeded runs once, unfiltered, when the map is ready,
 * and again from LoadCrimeData on start and on each search. LoadCrimeData reads the date fields
 * and the spinner. Each run fetches the data again and falls back to the copy cached in
 * IdentityModel if that fails. It then filters the crimes and redraws one marker per crime with a
 * type-specific icon.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using Android.Gms.Maps;
using Android.Locations;
using Android.Gms.Maps.Model;
using BelteVel.Constants;
using Android.Runtime;
using BelteVel.Droid.Helpers;

using BelteVel.APIManager;
using BelteVel.DTOs;
using System.Collections.Generic;
using System.Linq;
using BelteVel.Models;
using BelteVel.Droid.Adapter;
using System.Threading.Tasks;
using Android.Support.V7.Widget;
using Java.Interop;

namespace BelteVel.Droid
{


    [Activity(Label = "CrimeActivity",ParentActivity =typeof(AmberHomeActivity))]
    public class CrimeActivity : BaseActivity, IOnMapReadyCallback, ILocationListener
    {
     
        /// <summary>
        /// Set by the date pickers; LoadCrimeData parses the text fields, not these.
        /// </summary>
        DateTime FromTempDate, ToTempDate;
        EditText txtFromDate, txtToDate;
        private GoogleMap _map;
        private MapFragment _mapFragment;
       /// <summary>
       /// Static, so the last position is shared across instances; both are 0 until the first
       /// OnLocationChanged.
       /// </summary>
       static double longitude;
        static double latitude;
      
        
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
              SetContentView(Resource.Layout.map_fendalix);

            InitMapFragment();
            LoadCrimeType();
            getGeoLocation();
            txtFromDate = FindViewById<EditText>(Resource.Id.txtFromDate);
            txtToDate = FindViewById<EditText>(Resource.Id.txtToDate);
            // Default range is the last 90 days up to today, written in the long date format that
            // LoadCrimeData parses back with Convert.ToDateTime.
            txtFromDate.Text = DateTime.Now.AddDays(-90).ToLongDateString();
            txtToDate.Text = DateTime.Now.ToLongDateString();

            txtFromDate.Click += txtFromCalendar_Click;
            txtToDate.Click += txtToCalendar_Click;
            // If the map is not ready yet, _map is null and this call draws nothing; OnMapReady
            // then does the first draw.
            LoadCrimeData();
        }
        void getGeoLocation()
        {
            LocationManager lm = (LocationManager)GetSystemService(Context.LocationService);
            if (lm.IsProviderEnabled(LocationManager.GpsProvider))
            {
                // Asks for updates at most every 2000 ms and after 1 metre of movement; both
                // providers report to OnLocationChanged.
                lm.RequestLocationUpdates(LocationManager.GpsProvider, 2000, 1, this);
            }
            if (lm.IsProviderEnabled(LocationManager.NetworkProvider))
            {
                lm.RequestLocationUpdates(LocationManager.NetworkProvider, 2000, 1, this);
            }

        }

        /// <summary>
        /// A null or unsuccessful response yields null, which SetupMapIfNeeded answers by using the
        /// cached data.
        /// </summary>
        async static Task<CrimeMapResultDTO> CrimeData()
        {
            var api = new AmberMapApi();
            var response = await api.GetCrimeData(latitude, longitude);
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
            base.OnDestroy();
            // Stops the updates getGeoLocation asked for, so the location manager lets go of this screen.
            ((LocationManager)GetSystemService(Context.LocationService)).RemoveUpdates(this);
        }

        private void InitMapFragment()
        {
            // Reuses a fragment already tagged "map" instead of adding a second one.
            _mapFragment = FragmentManager.FindFragmentByTag("map") as MapFragment;
            if (_mapFragment == null)
            {
                var mapOptions = new GoogleMapOptions()
                    .InvokeMapType(GoogleMap.MapTypeNormal)
                    .InvokeZoomControlsEnabled(false)
                    .InvokeCompassEnabled(true);

                FragmentTransaction fragTx = FragmentManager.BeginTransaction();
                _mapFragment = MapFragment.NewInstance(mapOptions);
                fragTx.Add(Resource.Id.map, _mapFragment, "map");
                fragTx.Commit();
            }
            // OnMapReady is called once the map is available.
            _mapFragment.GetMapAsync(this);
        }

     


        private void SetupAnimateToButton()
        {
        }

        async  public void OnMapReady(GoogleMap map)
        {
            _map = map;
            // MinValue for both dates and an empty type mean no filtering, so the first draw shows
            // every crime.
            await SetupMapIfNeeded(DateTime.MinValue, DateTime.MinValue, "");
        }

        async private Task SetupMapIfNeeded(DateTime? fromDate, DateTime? toDate, string crimeType)
        {
           
            // Nothing happens until OnMapReady has set _map.
            if (_map != null)
            {

                var _loader = Progress();
                CrimeMapResultDTO  crimeResult = await CrimeData();
                if (crimeResult == null)
                {
                    // The cached copy is whatever the last non-null result stored in IdentityModel
                    // below.
                    crimeResult = IdentityModel.Current.CrimeData;
                }
              
                if (crimeResult != null)
                {

                    // remove marker
                    _map.Clear();
                    // The filters work on crimeList; crimeResult.crimes stays whole.
                    var crimeList = crimeResult.crimes;
                    IdentityModel.Current.CrimeData = crimeResult;
                    // Sized for the unfiltered count, which is never below the filtered count, so
                    // indexing by i stays in range.
                    var markers = new MarkerOptions[crimeResult.crimes.Count];
                    var i = 0;
                  
                    if (fromDate != DateTime.MinValue)
                    {
                        // Dates compare by day only. Example: with From set to the 1st of a month,
                        // a crime on the 1st at 23:00 is kept.
                        crimeList = crimeList.Where(c => Convert.ToDateTime(c.date).Date >= fromDate.GetValueOrDefault().Date).ToList();
                    }

                    if (toDate != DateTime.MinValue)
                    {
                        crimeList = crimeList.Where(c => Convert.ToDateTime(c.date).Date <= toDate.GetValueOrDefault().Date).ToList();
                    }
                    // An empty type or "All" in any case skips this filter; otherwise the match
                    // ignores case.
                    if (!string.IsNullOrEmpty(crimeType) && crimeType.ToLower() != "all")
                    {
                        crimeList = crimeList.Where(c => c.type.ToLower() == crimeType.ToLower()).ToList();
                    }

                    foreach (var item in crimeList)
                    {

                        markers[i] = new MarkerOptions();
                        var marker = markers[i];
                        marker.SetPosition(new LatLng(item.lat, item.lon));
                       
                        marker.SetTitle(string.Format(item.type)).SetSnippet(string.Format("Date : {0}\nAddress : {1}",item.date,item.address));
                        // This switch is case-sensitive; a type outside these nine keeps the
                        // default marker icon.
                        switch (item.type)
                        {
                            case "Arrest":
                                marker.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.police_custody1));
                                break;
                            case "Arson":
                                marker.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.arson1));
                                break;
                            case "Assault":
                                marker.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.assult1));
                                break;
                            case "Burglary":
                                marker.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.burglary1));
                                break;
                            case "Robbery":
                                marker.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.robbery1));
                                break;
                            case "Shooting":
                                marker.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.shooting1));
                                break;
                            case "Theft":
                                marker.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.theft1));
                                break;
                            case "Vandalism":
                                marker.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.vandalism1));
                                break;
                            case "Other":
                                marker.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.other1));
                                break;

                        }
                        _map.AddMarker(marker);
                        // Each pass installs a new popup adapter that replaces the previous one.
                        _map.SetInfoWindowAdapter(new CustomMarkerPopupAdapter(this.LayoutInflater));
                        i++;
                    }
                    if (crimeList.Count > 0)
                    {
                        // Centres on the first remaining crime at zoom 15; with no matches the
                        // camera does not move.
                        var update = CameraUpdateFactory.NewLatLngZoom(new LatLng(crimeList[0].lat, crimeList[0].lon), 15);
                        _map.MoveCamera(update);
                    }
                    _loader.Hide();
                    // Hidden and disposed once the markers are drawn.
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

        /// <summary>
        /// Builds the spinner items: "All" first, then each name from ConstantProperties.CrimeType
        /// with the same icon the map uses. A name outside the nine cases gets no item.
        /// </summary>
        public void LoadCrimeType()
        {
            List<string> crimeType = ConstantProperties.CrimeType;
            List<Helpers.CrimeAttribute> _list = new List<Helpers.CrimeAttribute>();
            _list.Add(new Helpers.CrimeAttribute { name = "All", imageId = Resource.Drawable.ic_t_critical1 });

            foreach (var item in crimeType)
            {
                switch (item)
                {
                    case "Arrest":
                        _list.Add(new Helpers.CrimeAttribute { name = item, imageId = Resource.Drawable.police_custody1 });
                        break;
                    case "Arson":
                        _list.Add(new Helpers.CrimeAttribute { name = item, imageId = Resource.Drawable.arson1 });
                        break;
                    case "Assault":
                        _list.Add(new Helpers.CrimeAttribute { name = item, imageId = Resource.Drawable.assult1 });
                        break;
                    case "Burglary":
                        _list.Add(new Helpers.CrimeAttribute { name = item, imageId = Resource.Drawable.burglary1 });
                        break;
                    case "Robbery":
                        _list.Add(new Helpers.CrimeAttribute { name = item, imageId = Resource.Drawable.robbery1 });
                        break;
                    case "Shooting":
                        _list.Add(new Helpers.CrimeAttribute { name = item, imageId = Resource.Drawable.shooting1 });
                        break;
                    case "Theft":
                        _list.Add(new Helpers.CrimeAttribute { name = item, imageId = Resource.Drawable.theft1 });
                        break;
                    case "Vandalism":
                        _list.Add(new Helpers.CrimeAttribute { name = item, imageId = Resource.Drawable.vandalism1 });
                        break;
                    case "Other":
                        _list.Add(new Helpers.CrimeAttribute { name = item, imageId = Resource.Drawable.other1 });
                        break;

                }
            }

            Spinner spinner = FindViewById<Spinner>(Resource.Id.CrimeTypeSpinner);
            spinner.Adapter = new CrimeAdapter<Helpers.CrimeAttribute>(this, Resource.Layout.CrimeSpinnerItem, _list);
        }

        void txtToCalendar_Click(object sender, EventArgs e)
        {
            // The To picker opens only when the From field has text, which OnCreate fills by
            // default.
            if (!string.IsNullOrEmpty(txtFromDate.Text))
            {
                var dialog = DatePickerHelper.NewInstance(time =>
                {
                    txtToDate.Text = time.ToLongDateString();
                    ToTempDate = time.Date;
                });
                dialog.Show(FragmentManager, DatePickerHelper.TAG);
            }
            else
            {
                Toast.MakeText(this, "Please first select From date", ToastLength.Long).Show();
            }
        }

        void txtFromCalendar_Click(object sender, EventArgs e)
        {
            var dialog = DatePickerHelper.NewInstance(time =>
            {
                txtFromDate.Text = time.ToLongDateString();
                FromTempDate = time.Date;
            });
            dialog.Show(FragmentManager, DatePickerHelper.TAG);
        }

        [Export("SearchCrime_Click")]
        public void SearchCrime_Click(View v)
        {
            LoadCrimeData();
        }

        async void LoadCrimeData()
        {
           
            var ToTxt = FindViewById<EditText>(Resource.Id.txtToDate).Text;
            var FromTxt = FindViewById<EditText>(Resource.Id.txtFromDate).Text;
            // An empty field becomes MinValue, which SetupMapIfNeeded reads as no bound on that
            // side.
            DateTime ToDate = !string.IsNullOrEmpty(ToTxt) ? Convert.ToDateTime(ToTxt) : DateTime.MinValue;
            DateTime FromDate = !string.IsNullOrEmpty(FromTxt) ? Convert.ToDateTime(FromTxt) : DateTime.MinValue;
            var crimeType = FindViewById<Spinner>(Resource.Id.CrimeTypeSpinner).SelectedItem.ToString();
            await SetupMapIfNeeded(FromDate, ToDate, crimeType);
            
        }


        #region ILocationManager
        public void OnProviderEnabled(string provider)
        {

        }

        public void OnProviderDisabled(string provider)
        {

        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {

        }

        /// <summary>
        /// Positions outside the United States or Canada, or that cannot be geocoded, are replaced
        /// with fixed coordinates so the crime query still has a location. The geocoder's blocking
        /// lookup runs off the UI thread.
        /// </summary>
        public async void OnLocationChanged(Location location)
        {
            var countryName = await Task.Run(() => GetCountryName(location.Latitude, location.Longitude));
            // GetCountryName builds the geocoder with Locale.Us, so names come back in English.
            // They are lowercased before the test, so "United States" matches.
            if (countryName == null || !countryName.ToLower().Equals("united states") && !countryName.ToLower().Equals("canada"))
            {
                longitude = -96.3647;
                latitude = 30.639;
            }
            else
            {
                longitude = location.Longitude;
                latitude = location.Latitude;
            }
        }

        public string GetCountryName(double latitude, double longitude)
        {
         


            Geocoder geocoder = new Geocoder(this, Java.Util.Locale.Us);
            IList<Address> addressList = null;
            try
            {
                // Asks for at most one address for the point.
                addressList = geocoder.GetFromLocation(latitude, longitude, 1);
            }
            catch (Java.IO.IOException)
            {
                // The lookup failed (no network or no geocoder service): no country is known.
            }

            if (addressList != null && addressList.Count > 0)
            {
                return addressList[0].CountryName;
            }
            // Also reached when the lookup returns no address.
            return null;
        }


        #endregion
    }
}
