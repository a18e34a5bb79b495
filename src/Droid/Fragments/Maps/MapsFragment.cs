/*
 * Menu screen with two map entries: the crime map button is wired but hidden, and the offender map
 * button leads to SexOffenderFragment. Each handler puts its navigation in
 * ActionPerformOnGrantPermission. It runs that action at once when fine-location permission is
 * already granted, and otherwise only requests the permission. Below API 23 both handlers go ahead
 * without asking for permission.
 */
using System;

using Android.OS;
using Android.Views;
using Android.Widget;
using BelteVel;
using Android.Content;
using BelteVel.Droid.Constants;
using Android.Support.V4.Content;
using BelteVel.Droid.Helpers;

namespace BelteVel.Droid.Fragments.Maps
{
    public class MapsFragment :  _FragmentBase
    {
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = "Maps";
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            base.OnCreateView(inflater, container, savedInstanceState);

            var view = inflater.Inflate(Resource.Layout.fragment_map, container, false);


            var btnCrimeMap = view.FindViewById<Button>(Resource.Id.btnCrimeMap);

            if (btnCrimeMap != null)
                btnCrimeMap.Click += BtnCrimeMap_Click;

            // Hidden right after its click handler is attached, so this entry does not show on the
            // menu.
            btnCrimeMap.Visibility = ViewStates.Gone;
            var btnOffenderMap = view.FindViewById<Button>(Resource.Id.btnOffenderMap);
            if (btnOffenderMap != null)
                btnOffenderMap.Click += BtnSexOffenderMap_Click;
            return view;
        }


       

        void BtnSexOffenderMap_Click(object sender, EventArgs e)
        {
            ActionPerformOnGrantPermission = () => {

                // A location of exactly 0, 0 is treated the same as no location.
                if (this.MainActivity.CurrentLocation != null && (this.MainActivity.CurrentLocation.Latitude != 0 || this.MainActivity.CurrentLocation.Longitude != 0))
                    NavigateTo(new SexOffenderFragment(), HomeTabs.None);
                else
                    Toast.MakeText(this.MainActivity, "Unable to determine your location. Please check your device location settings", ToastLength.Short).Show();
            };
            // Location permission has to be requested at runtime on Android 6 and above
            if (Convert.ToInt32(Android.OS.Build.VERSION.Sdk) > 22)
            {
                // When permission is not yet granted, only the request is made here; this handler
                // does not run the stored action.
                if (ContextCompat.CheckSelfPermission(Context, Android.Manifest.Permission.AccessFineLocation) != Android.Content.PM.Permission.Granted)
                {
                    PermissionHelper.GrantPermission(this.MainActivity, RequestCodes.LOCATION);
                }
                else
                {
                    ActionPerformOnGrantPermission();
                }
            }
            else
            {
                ActionPerformOnGrantPermission();
            }
        }

        void BtnCrimeMap_Click(object sender, EventArgs e)
        {
            // Location permission has to be requested at runtime on Android 6 and above
            if (Convert.ToInt32(Android.OS.Build.VERSION.Sdk) > 22)
            {
                ActionPerformOnGrantPermission = () => {

                    NavigateTo(new CrimMapFragment(), HomeTabs.None);
                    
                };
                if (ContextCompat.CheckSelfPermission(Context, Android.Manifest.Permission.AccessFineLocation) != Android.Content.PM.Permission.Granted)
                {
                    PermissionHelper.GrantPermission(this.MainActivity, RequestCodes.LOCATION);
                }
                else
                {
                    ActionPerformOnGrantPermission();
                }
            }
            else
            {
                // Below API 23 the crime map opens directly, without the location check that the
                // offender map makes.
                NavigateTo(new CrimMapFragment(), HomeTabs.None);               
            }           
        }
    }
}
