/*
 * Shows crime incidents as markers on a Google map, filtered by a date range and a crime type.
 * OnCreateView inflates the layout and places the shared map fragment (tag "map") into it. It also
 * fills the type spinner, starts location updates, prefills the last 90 days and runs a search.
 * OnMapReady stores the map and draws everything unfiltered. Every search goes through
 * SetupMapIfNeeded, which fetches crimes around the static latitude and longitude that
 * OnLocationChanged keeps updated, falls back to the copy cached in
 * IdentityModel.Current.CrimeData, filters the list and redraws the markers. Those coordinates are
 * static, so every instance of this fragment shares them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Gms.Maps;
using Android.Locations;
using Android.Gms.Maps.Model;
using BelteVel.APIManager;
using BelteVel.Droid.Helpers;
using BelteVel.Constants;
using BelteVel.Models;
using BelteVel.Droid.Helpers.Extensions;
using BelteVel.Droid.Adapter;
using Newtonsoft.Json;
using ZW.Mobile.Common.Extensions;
using Android.Support.V4.Widget;
using BelteVel.DTOs;

namespace BelteVel.Droid.Fragments.Maps
{
    public class CrimMapFragment : _FragmentBase, IOnMapReadyCallback, ILocationListener
    {
        DateTime FromTempDate;
        DateTime ToTempDate;
        EditText txtFromDate;
        EditText txtToDate;
        /// <summary>
        /// Null until OnMapReady runs; SetupMapIfNeeded does nothing while it is null.
        /// </summary>
        GoogleMap _map;
        MapFragment _mapFragment;
        /// <summary>
        /// Static, so the last position survives when the fragment is recreated; both start at 0,
        /// so a search before any location update in the process queries at 0, 0.
        /// </summary>
        static double longitude = 0;
        static double latitude = 0;
        FragmentTransaction fragTx;
        /// <summary>
        /// Holds the map container of the last inflated layout; it stays set after the view is
        /// destroyed, which lets OnCreateView detach the map's old view.
        /// </summary>
        LinearLayout fragContainer;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = "Crime Map";

        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            base.OnCreateView(inflater, container, savedInstanceState);

            try
            {
                // fragContainer is non-null only after an earlier OnCreateView, so this runs only
                // on a recreated view and detaches the map's view from the old layout before a new
                // one is inflated; any exception here is ignored and view creation goes on.
                if (this.fragContainer != null)
                    this.fragContainer.RemoveView(_mapFragment.View);
            }
            catch (Exception e)
            {

            }
            View view = inflater.Inflate(Resource.Layout.fragment_crime_map, null);
            this.fragContainer = view.FindViewById<LinearLayout>(Resource.Id.fragMapContainer);
            // The map fragment is placed before the search at the end of this method runs, but its
            // map only arrives later through OnMapReady.
            InitMapFragment();
            // Must run before LoadCrimeData, which reads the spinner's selected item.
            LoadCrimeType(view);
            // Registers this fragment for location updates; the coordinates a search uses change
            // only when an update arrives.
            this.getGeoLocation();

             txtFromDate = view.FindViewById <EditText>(Resource.Id.txtFromDate);
             txtToDate = view.FindViewById<EditText>(Resource.Id.txtToDate);

            // The default range is the 90 days up to today; LoadCrimeData parses these long-date
            // strings back with Convert.ToDateTime, so the text must stay parseable in the current
            // culture.
            txtFromDate.Text = DateTime.Now.AddDays(-90).ToLongDateString();
            txtToDate.Text = DateTime.Now.ToLongDateString();
            txtFromDate.Click += this.txtFromCalendar_Click;
            txtToDate.Click += this.txtToCalendar_Click;
            var btnSearch = view.FindViewById<Button>(Resource.Id.btnSearch);

            if (btnSearch != null)
                btnSearch.Click += BtnSearch_Click;

            // On the first creation _map is still null, so this search draws nothing and the first
            // markers come from OnMapReady; when the same instance's map is already ready, it
            // filters with the defaults above.
            LoadCrimeData(view);
        
            return view;
        }


        public override void OnStop()
        {
            base.OnStop();
        }


        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // getGeoLocation asks again when the view is created again.
            ((LocationManager)MainActivity.GetSystemService(Context.LocationService)).RemoveUpdates(this);
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
           
            if (_mapFragment != null)
            {
                // Removing the tagged map fragment means the next InitMapFragment finds no "map"
                // fragment and builds a new one.
                FragmentManager.BeginTransaction().Remove(_mapFragment).Commit();
            }
        }
        // On Search button click
        void BtnSearch_Click(object sender, EventArgs e)
        {
            // View is the layout returned by OnCreateView, so the search reads the date fields and
            // spinner as they are now.
            LoadCrimeData(View);
        }

        // Requests location updates from the GPS and network providers that are enabled
        void getGeoLocation()
        {
            LocationManager locationManager = (LocationManager)MainActivity.GetSystemService(Context.LocationService);

            if (locationManager.IsProviderEnabled(LocationManager.GpsProvider))
            {
                // Updates come at most every 2000 ms and only after a move of at least 1 meter;
                // when both providers are enabled both deliver to OnLocationChanged, and when
                // neither is, no updates arrive and the static coordinates keep their last values.
                locationManager.RequestLocationUpdates(LocationManager.GpsProvider, 2000, 1, this);
            }

            if (locationManager.IsProviderEnabled(LocationManager.NetworkProvider))
            {
                locationManager.RequestLocationUpdates(LocationManager.NetworkProvider, 2000, 1, this);
            }
        }

        private static async Task<CrimeMapResultDTO> CrimeData()
        {
            var amberMapApi = new AmberMapApi();

            // Reads the static coordinates at call time, so the query follows the last location
            // update; a null response or Succeed other than true yields null, which
            // SetupMapIfNeeded replaces with the cached data.
            var crimeDataResult = await amberMapApi.GetCrimeData(latitude, longitude);
            if (crimeDataResult != null && crimeDataResult.Succeed == true)
            {
                return crimeDataResult.Result;
            }

            return null;
        }

        void InitMapFragment()
        {

            // Reuses a map fragment already registered under the tag "map", so repeated view
            // creation does not stack several maps.
            _mapFragment = FragmentManager.FindFragmentByTag("map") as MapFragment;
            if (_mapFragment == null)
            {
                GoogleMapOptions mapOptions = new GoogleMapOptions()
                 .InvokeMapType(GoogleMap.MapTypeHybrid)
                 .InvokeZoomControlsEnabled(false)
                 .InvokeCompassEnabled(true);

                _mapFragment = MapFragment.NewInstance(mapOptions);
                fragTx = FragmentManager.BeginTransaction();
                fragTx.Add(Resource.Id.fragMapContainer, _mapFragment, "map");
                fragTx.Commit();
                // Registers this fragment as the callback; OnMapReady then sets _map and draws the
                // unfiltered markers.
                _mapFragment.GetMapAsync(this);
            }
            else
            {
                fragTx = FragmentManager.BeginTransaction();
                // Removing and re-adding in one transaction moves the existing map fragment into
                // the fragMapContainer of the newly inflated layout.
                fragTx.Remove(_mapFragment);
                fragTx.Add(Resource.Id.fragMapContainer, _mapFragment, "map");
                fragTx.Commit();
                // GetMapAsync is called on both branches, so OnMapReady, with its unfiltered
                // redraw, runs again after every view creation.
                _mapFragment.GetMapAsync(this);

            }

        }


        void SetupAnimateToButton()
        {

        }

        //-------Called when map is ready to interact
        public async void OnMapReady(GoogleMap map)
        {
            _map = map;
            // DateTime.MinValue for both bounds and an empty type turn off every filter, so all
            // fetched crimes are drawn.
            await SetupMapIfNeeded(DateTime.MinValue, DateTime.MinValue,"");
        }




        /// <summary>
        /// fromDate and toDate equal to DateTime.MinValue skip that bound. A crimeType of null,
        /// empty or starting with "all" in any casing ("All Crime Type") skips the type filter.
        /// </summary>
        private async Task SetupMapIfNeeded(DateTime? fromDate,DateTime? toDate, String crimeType)
        {
            if (_map != null)
            {
                // The dialog is hidden and disposed on both the data and the no-data branch below.
                var _loader = this.MainActivity.ShowProgressDialog("Please wait..");

                // Each call fetches again from the API; the filters below work on that fresh
                // result, not on what is already on the map.
                CrimeMapResultDTO crimeResult = await CrimeData();

                if (crimeResult == null)
                {
                    // When the fetch yields null, the crimes from the last successful load are
                    // used; if there was none, this stays null and the toast below is shown.
                    crimeResult = IdentityModel.Current.CrimeData;
                }

                if (crimeResult != null)
                {
                    // Existing markers are cleared before redrawing, so a search that filters out
                    // everything leaves an empty map.
                    _map.Clear();
                    List<CrimeMapDataDTO> crimeList = crimeResult.crimes;
                    // Caches the result, fresh or fallback, for the next call that cannot fetch.
                    IdentityModel.Current.CrimeData = crimeResult;

                    //--------Filtering crime list as per provided filter
                    MarkerOptions[] markersOptions = new MarkerOptions[crimeResult.crimes.Count];
                    int counter = 0;
                    // Both bounds are inclusive and compare calendar days only: with fromDate on
                    // some day, a crime at 23:00 on that day is kept, because both sides are cut
                    // to .Date. Each c.date string is parsed with Convert.ToDateTime in the
                    // current culture.
                    if (fromDate != DateTime.MinValue)
                    {
                        crimeList = crimeList.Where(c => Convert.ToDateTime(c.date).Date >= fromDate.GetValueOrDefault().Date).ToList();
                    }

                    if (toDate != DateTime.MinValue)
                    {
                        crimeList = crimeList.Where(c => Convert.ToDateTime(c.date).Date <= toDate.GetValueOrDefault().Date).ToList();
                    }
                  

                    // The type match ignores case, so "theft" selects "Theft" crimes; the "all"
                    // prefix check lets the spinner's first entry, "All Crime Type", skip this
                    // filter.
                    if(!String.IsNullOrEmpty(crimeType) && !crimeType.ToLower().StartsWith("all"))
                    {
                        crimeList = crimeList.Where(c => c.type.ToLower() == crimeType.ToLower()).ToList();
                    }

                    foreach (CrimeMapDataDTO item in crimeList)
                    {
                        markersOptions[counter] = new MarkerOptions();
                        MarkerOptions markers = markersOptions[counter];
                        markers.SetPosition(new LatLng(item.lat, item.lon));
                        markers.SetTitle(string.Format(item.type));
                        markers.SetSnippet(string.Format("Date : {0}\nAddress : {1}", item.date, item.address));
                        // The icon match is exact and case-sensitive; a type not listed here keeps
                        // the default marker icon.
                        switch (item.type)
                        {
                            case "Arrest":
                                markers.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.map_marker_Arrest));
                                break;
                            case "Arson":
                                markers.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.map_marker_Arson));
                                break;
                            case "Assault":
                                markers.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.map_marker_Assault));
                                break;
                            case "Burglary":
                                markers.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.map_marker_Burglary));
                                break;
                            case "Robbery":
                                markers.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.map_marker_Robbery));
                                break;
                            case "Shooting":
                                markers.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.map_marker_Shooting));
                                break;
                            case "Theft":
                                markers.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.map_marker_Theft));
                                break;
                            case "Vandalism":
                                markers.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.map_marker_Vandalism));
                                break;
                            case "Other":
                                markers.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.map_marker_General_Crimes));
                                break;
                            default:
                                break;
                        }

                        _map.AddMarker(markers);
                        _map.SetInfoWindowAdapter(new CustomMarkerPopupAdapter(this.MainActivity.LayoutInflater));
                        counter++;
                    }

                    if (crimeList.Count > 0)
                    {
                        // The camera centers at zoom 15 on the first crime left after filtering;
                        // with none left it stays where it was.
                        CameraUpdate cameraUpdate = CameraUpdateFactory.NewLatLngZoom(new LatLng(crimeList[0].lat, crimeList[0].lon), 15);
                        _map.MoveCamera(cameraUpdate);
                    }

                    _loader.Hide();
                    _loader.Dispose();
                }
                else
                {
                    // Reached only when both the fetch and the cached copy are null.
                    Toast.MakeText(this.MainActivity, "Unable to load data", ToastLength.Short).Show();
                    _loader.Hide();
                    _loader.Dispose();
                }
            }
        }



        void SetupZoomInButton()
        {

        }

        void SetupZoomOutButton()
        {

        }

        //--------Get Crimes type list
        public void LoadCrimeType(View view)
        {

            // Position 0 is always the catch-all entry, which SetupMapIfNeeded treats as no type
            // filter; the other entries follow the order of ConstantProperties.CrimeType.
            List<string> CrimeTypes = ConstantProperties.CrimeType;
            List<CrimeAttribute> attributeList = new List<CrimeAttribute>();
            attributeList.Add(new CrimeAttribute()
            {
                name = "All Crime Type",
                imageId = Resource.Drawable.maps,
            });
            foreach (string item in CrimeTypes)
            {

                // Only the nine names handled here get an entry; any other name in the list is
                // left out of the spinner.
                switch (item)
                {
                    case "Arrest":
                        attributeList.Add(new CrimeAttribute()
                        {
                            name = item,
                            imageId = Resource.Drawable.map_marker_Arrest,
                        });
                        break;
                    case "Arson":
                        attributeList.Add(new CrimeAttribute()
                        {
                            name = item,
                            imageId = Resource.Drawable.map_marker_Arson,
                        });
                        break;
                    case "Assault":
                        attributeList.Add(new CrimeAttribute()
                        {
                            name = item,
                            imageId = Resource.Drawable.map_marker_Assault,
                        });
                        break;
                    case "Burglary":
                        attributeList.Add(new CrimeAttribute()
                        {
                            name = item,
                            imageId = Resource.Drawable.map_marker_Burglary,
                        });
                        break;
                    case "Robbery":
                        attributeList.Add(new CrimeAttribute()
                        {
                            name = item,
                            imageId = Resource.Drawable.map_marker_Robbery,
                        });
                        break;
                    case "Shooting":
                        attributeList.Add(new CrimeAttribute()
                        {
                            name = item,
                            imageId = Resource.Drawable.map_marker_Shooting,
                        });
                        break;
                    case "Theft":
                        attributeList.Add(new CrimeAttribute()
                        {
                            name = item,
                            imageId = Resource.Drawable.map_marker_Theft,
                        });
                        break;
                    case "Vandalism":
                        attributeList.Add(new CrimeAttribute()
                        {
                            name = item,
                            imageId = Resource.Drawable.map_marker_Vandalism,
                        });
                        break;
                    case "Other":
                        attributeList.Add(new CrimeAttribute()
                        {
                            name = item,
                            imageId = Resource.Drawable.map_marker_General_Crimes,
                        });
                        break;
                    default:
                        break;
                }
            }
            var spinner = (Spinner)view.FindViewById(Resource.Id.spinner);
            spinner.Adapter = new CrimeAdapter<CrimeAttribute>(this.MainActivity, Resource.Layout.row_company, attributeList);
        }

        private void txtToCalendar_Click(object sender, EventArgs e)
        {
            // A To date can only be picked while the From field has text; OnCreateView prefills
            // it, so this check normally passes.
            if (!String.IsNullOrEmpty(this.txtFromDate.Text))
            {
                DatePickerHelper.NewInstance(time =>
                {
                    // The picked date is shown as a long date string, the same format
                    // LoadCrimeData parses back.
                    this.txtToDate.Text = time.ToLongDateString();
                    this.ToTempDate = time.Date;
                }, true).Show(FragmentManager, DatePickerHelper.TAG);
            }
            else
            {
                Toast.MakeText(this.MainActivity, "Please first select From date", ToastLength.Short).Show();
            }
        }

        private void txtFromCalendar_Click(object sender, EventArgs e)
        {
       
            DatePickerHelper.NewInstance(time =>
            {
                this.txtFromDate.Text = time.ToLongDateString();
                this.FromTempDate = time.Date;
            }, true).Show(FragmentManager, DatePickerHelper.TAG);
        }


        private async void LoadCrimeData(View view)
        {
            // Values are read from the views on each call, so the search uses whatever the fields
            // and spinner show now.
            string ToDate = view.FindViewById<EditText>(Resource.Id.txtToDate).Text;
            string FromDate = view.FindViewById<EditText>(Resource.Id.txtFromDate).Text;
            // Empty text becomes DateTime.MinValue, which SetupMapIfNeeded treats as no bound;
            // text that Convert.ToDateTime cannot parse throws a FormatException.
            DateTime? toDate = !String.IsNullOrEmpty(ToDate) ? Convert.ToDateTime(ToDate) : DateTime.MinValue;
            DateTime? fromDate = !String.IsNullOrEmpty(FromDate) ? Convert.ToDateTime(FromDate) : DateTime.MinValue;
            var spinner = view.FindViewById<Spinner>(Resource.Id.spinner);
            // The selected item's text becomes the type filter.
            string crimeType = spinner.SelectedItem.ToString();
            await SetupMapIfNeeded(fromDate,toDate,crimeType);
            
        }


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
            // The geocoder's blocking lookup runs off the UI thread for every location update.
            var country = await Task.Run(() => this.GetCountryName(location.Latitude, location.Longitude));
            // The geocoder is fixed to Locale.Us, so country names are compared in English,
            // ignoring case; any other country, and an unknown one (null), switch to the fixed
            // fallback coordinates below.
            if (country != null && (country.ToLower().Equals("united states") || country.ToLower().Equals("canada")))
            {
                // A new position does not redraw the map; it is used by the next search.
                longitude = location.Longitude;
                latitude = location.Latitude;
            }
            else
            {
                longitude = -96.3647;
                latitude = 30.6390;
            }
        }


        public String GetCountryName(double latitude, double longitude)
        {
            // Locale.Us makes CountryName come back in English, which OnLocationChanged relies on.
            var gc = new Geocoder(this.MainActivity, Java.Util.Locale.Us);
            IList<Address> addresses = null;
            try
            {
                // At most one address is requested; a null or empty result means no country is
                // known.
                addresses = gc.GetFromLocation(latitude, longitude, 1);
            }
            catch (Java.IO.IOException)
            {
                // No network or geocoder service: the country is unknown.
            }
            if (addresses != null && addresses.Count > 0)
            {
                return addresses[0].CountryName;
            }
            return null;
        }

       
    }


}
