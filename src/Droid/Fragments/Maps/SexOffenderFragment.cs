/*
 * Shows registered offender records as markers around the user's position, searched within a
 * radius chosen from a spinner. OnCreateView copies MainActivity.CurrentLocation into static
 * coordinates and a geocoded postal code, fills the radius spinner and places the map fragment
 * tagged "map2". OnMapReady runs a first search with radius 1 when a non-zero location is known;
 * otherwise it shows a toast and goes back. The search button reruns the search with the chosen
 * radius. Each search asks AmberMapApi for records around the static coordinates, adds one marker
 * per record, and ends by marking and centering the user's position.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using BelteVel.Droid.Helpers.Extensions;
using Android.Gms.Maps;
using Android.Locations;
using Android.Gms.Maps.Model;
using BelteVel.APIManager;
using System.Threading.Tasks;
using System.Collections.Generic;
using BelteVel.Droid.Helpers;
using BelteVel.Droid.Constants;
using BelteVel.Constants;
using Android.Support.V4.Content;
using BelteVel.Models;
using BelteVel.Droid.Adapter;
using BelteVel.DTOs;
using Android.Content;
using Newtonsoft.Json;
using Android.Runtime;

namespace BelteVel.Droid.Fragments.Maps
{
    public class SexOffenderFragment : _FragmentBase, IOnMapReadyCallback
    {
        /// <summary>
        /// Null until OnMapReady; SetupMapIfNeeded and the search button's clear both skip their
        /// work while it is null.
        /// </summary>
        GoogleMap _map;
        MapFragment _mapFragment;
        /// <summary>
        /// Static, so the last copied position is kept across instances; SetLocation overwrites
        /// them only when CurrentLocation is not null.
        /// </summary>
        static double longitude = 0;
        static double latitude = 0;
        FragmentTransaction fragTx;
        static string PostalCode;
        LinearLayout mapContainer;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = "Sex Offender Map";

        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            
            base.OnCreateView(inflater, container, savedInstanceState);
         
            // Must run before any search: OffenderData and MoveFocusToDefaultLocation read the
            // static coordinates set here.
            SetLocation();
            
            if(_mapFragment != null)
            {
                try
                {
                    if (this.mapContainer != null)
                        this.mapContainer.RemoveView(_mapFragment.View);
                }
                catch (Exception e)
                {

                }
            }
            View view = inflater.Inflate(Resource.Layout.fragment_sex_offender_map, null);
        
            // Fills the radius spinner that BtnSearch_Click reads.
            LoadDistance(view);

            InitMapFragment();
               
            var btnSearchOffender = view.FindViewById<Button>(Resource.Id.btnSearchOffender);

            if (btnSearchOffender != null)
                btnSearchOffender.Click += BtnSearch_Click;


            return view;


        }


        public override void OnDestroy()
        {
            base.OnDestroy();
            if (_mapFragment != null)
            {
                // Removing the tagged fragment makes the next InitMapFragment create a fresh map.
                FragmentManager.BeginTransaction().Remove(_mapFragment).Commit();
            }
        }
        // On Search button click
        async void BtnSearch_Click(object sender, EventArgs e)
        {
            Spinner spinner = View.FindViewById<Spinner>(Resource.Id.dropDownOffenderDistance);
            // Default radius used when the selected item id is 0; otherwise the text before the
            // first space is the radius, so "1 mile" gives 1 and "5 miles" gives 5.
            int distance = 5;
            if (spinner.SelectedItemId != 0)
            {
                distance = Convert.ToInt32(spinner.SelectedItem.ToString().Split(' ')[0]);
            }
            // Markers from the previous search are cleared, including the "current location"
            // marker. Before OnMapReady _map is null and SetupMapIfNeeded does nothing.
            _map?.Clear();
           
            await SetupMapIfNeeded(distance);
        }

        void InitMapFragment()
        {
            fragTx = FragmentManager.BeginTransaction();
            // Reuses a map fragment already registered under "map2"; when one exists, it is
            // removed and re-added in one transaction so it moves into fragMapContainer2 of the
            // newly inflated layout.
            _mapFragment = FragmentManager.FindFragmentByTag("map2") as MapFragment;
            if (_mapFragment == null)
            {
                GoogleMapOptions mapOptions = new GoogleMapOptions()
                 .InvokeMapType(GoogleMap.MapTypeHybrid)
                 .InvokeZoomControlsEnabled(false)
                 .InvokeCompassEnabled(true);

                _mapFragment = MapFragment.NewInstance(mapOptions);
                fragTx = FragmentManager.BeginTransaction();
                fragTx.Add(Resource.Id.fragMapContainer2, _mapFragment, "map2");
                fragTx.Commit();
                _mapFragment.GetMapAsync(this);
            }
            else
            {
                fragTx = FragmentManager.BeginTransaction();
                fragTx.Remove(_mapFragment);
                fragTx.Add(Resource.Id.fragMapContainer2, _mapFragment, "map2");
                fragTx.Commit();
                // GetMapAsync is called in both branches, so OnMapReady and its first search run
                // after every view creation.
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
            
            // A location of exactly 0, 0 counts as unknown; a known location starts with a radius
            // of 1.
            if (this.MainActivity.CurrentLocation != null && (this.MainActivity.CurrentLocation.Longitude !=0 || this.MainActivity.CurrentLocation.Latitude != 0))
                 await SetupMapIfNeeded(1);
            else {
                Toast.MakeText(this.MainActivity, "Unable to determine your location. Please check your device location settings", ToastLength.Short).Show();
                     onBackPressed();
                }           
        }

        private async Task SetupMapIfNeeded(int radius)
        {
            if (_map != null)
            {
                var _loader = this.MainActivity.ShowProgressDialog("Please wait..");
                try
                {
                    // Any exception from the request or from adding markers goes to the catch
                    // below, which still centers on the user and hides the dialog.
                    SexOffenderResultDTO OffenderResult = await OffenderData(radius);
                    // A non-null but empty offenders list also takes this branch: no offender
                    // markers and no toast, only the marker for the user's position.
                    if (OffenderResult != null && OffenderResult.offenders != null)
                    {

                        List<SexOffenderDataDTO> offenderList = OffenderResult.offenders;

                        MarkerOptions[] markersOptions = new MarkerOptions[OffenderResult.offenders.Count];
                        int counter = 0;
                        foreach (SexOffenderDataDTO item in offenderList)
                        {
                            markersOptions[counter] = new MarkerOptions();
                            MarkerOptions markers = markersOptions[counter];
                            markers.SetPosition(new LatLng(item.latitude, item.longitude));                            
                            // The title is the name and the photo value joined by " , "; the
                            // snippet puts the birth date, a fixed type text and the street on
                            // separate lines.
                            markers.SetTitle(string.Format("{0} , {1}", item.name, item.photo));
                            markers.SetSnippet(string.Format("Birth Date : {0}\nType : {1}\nStreet : {2}",  item.dob, "Offensive", item.street1));
                            // Every record gets the same icon, whatever its contents.
                            markers.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.map_marker_photo_main));

                            _map.AddMarker(markers);
                            _map.SetInfoWindowAdapter(new CustomMarkerPopupAdapter(this.Activity.LayoutInflater));                            
                            counter++;
                        }
                        // Centering happens after all markers are added, on the user's position
                        // rather than on any record.
                        MoveFocusToDefaultLocation();
                        _loader.Hide();
                        _loader.Dispose();

                    }
                    else
                    {
                        MoveFocusToDefaultLocation();
                        Toast.MakeText(this.MainActivity, "Offender record is not found in your area", ToastLength.Short).Show();
                        _loader.Hide();
                        _loader.Dispose();
                    }
                    
                    

                }
                catch (Exception ex)
                {
                    MoveFocusToDefaultLocation();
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

        //---------Load offender search as per distance
        public void LoadDistance(View view)
        {

            
            // Position 0 is a prompt, for which BtnSearch_Click uses radius 5; it reads the radius
            // from the other entries' text, so a new entry must start with a number followed by a
            // space.
            List<CrimeAttribute> attributeList = new List<CrimeAttribute>();
            attributeList.Add(new CrimeAttribute()
            {
                name = "Select a radius in meters",
                imageId = Resource.Drawable.map_marker_photo_main,
            });
            attributeList.Add(new CrimeAttribute()
            {
                name = "1 mile",
                imageId = Resource.Drawable.map_marker_photo_main,
            });
            attributeList.Add(new CrimeAttribute()
            {
                name = "5 miles",
                imageId = Resource.Drawable.map_marker_photo_main,
            });
        
                    
            var spinner = (Spinner)view.FindViewById(Resource.Id.dropDownOffenderDistance);
            spinner.Adapter = new CrimeAdapter<CrimeAttribute>(this.MainActivity, Resource.Layout.row_company, attributeList);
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

        void SetLocation()
        {
            // Location is empty then we consider it not required
            if (this.MainActivity.CurrentLocation == null)
                return;
        
            longitude = this.MainActivity.CurrentLocation.Longitude;
            latitude = this.MainActivity.CurrentLocation.Latitude;
            // PostalCode holds the first address's postal code, or the placeholder when no address
            // is found.
            PostalCode = GetPostalCode(latitude, longitude);
          

        }

        private static async Task<SexOffenderResultDTO> OffenderData(int radius)
        {
            var amberMapApi = new AmberMapApi();

            var offenderSearchParam = new SexOffenderParamDTO();
            offenderSearchParam.Latitude = latitude;
            offenderSearchParam.Longitude = longitude;
            offenderSearchParam.radius = radius;
            offenderSearchParam.PostalCode = PostalCode;
            // Reads the static coordinates at call time; a null response or Succeed other than
            // true yields null, which SetupMapIfNeeded reports as no records found.
            var offenderResult = await amberMapApi.GetSexOffenderData(offenderSearchParam.Latitude, offenderSearchParam.Longitude, offenderSearchParam.radius);
            if (offenderResult != null && offenderResult.Succeed == true)
            {
                return offenderResult.Result;
            }
            return null;
        }


        public String GetCountryName(double latitude, double longitude)
        {
            var gc = new Geocoder(this.MainActivity, Java.Util.Locale.Us);
            IList<Address> addresses = null;
            try
            {
                addresses = gc.GetFromLocation(latitude, longitude, 1);
            }
            catch (Java.IO.IOException)
            {
                // No network or geocoder service: no country is known.
            }
            if (addresses != null && addresses.Count > 0)
            {
                return addresses[0].CountryName;
            }
            return null;
        }

        public String GetPostalCode(double latitude, double longitude)
        {
            // Requests at most one address with Locale.Us; a lookup that throws IOException counts
            // the same as no address.
            var gc = new Geocoder(this.MainActivity, Java.Util.Locale.Us);
            IList<Address> addresses = null;
            try
            {
                addresses = gc.GetFromLocation(latitude, longitude, 1);
            }
            catch (Java.IO.IOException)
            {
            }
            if (addresses != null && addresses.Count > 0)
            {
                return addresses[0].PostalCode;
            }
            // When no address is found, or the lookup fails, a fixed placeholder postal code is
            // returned instead of null.
            return "12345";
        }

        public void MoveFocusToDefaultLocation()
        {
            MarkerOptions markers = new MarkerOptions();
            // Uses the static coordinates from SetLocation; every caller has already checked that
            // _map is not null.
            markers.SetPosition(new LatLng(latitude, longitude));
            markers.SetTitle("Your's Current Location");
            _map.AddMarker(markers);
            // Zoom level 15, the same level the crime map uses for its camera.
            CameraUpdate cameraUpdate = CameraUpdateFactory.NewLatLngZoom(new LatLng(latitude, longitude), 15);
            _map.MoveCamera(cameraUpdate);
        }
    }


}
