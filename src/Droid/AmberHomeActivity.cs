using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;
using BelteVel.DependencyService;
using BelteVel.Droid.Constants;
using BelteVel.Droid.Fragments;
using BelteVel.Droid.Fragments.CreateId;
using BelteVel.Droid.Fragments.Maps;
using BelteVel.Droid.Fragments.Profile;
using BelteVel.Models;
using Newtonsoft.Json;

namespace BelteVel.Droid
{
    /// <summary>
    /// The signed-in home: one fragment container, a tab bar (Home, View IDs, Create ID, Maps, My
    /// Profile) with a back stack per tab, the contacts search bar and the latest location fix.
    /// </summary>
    [Activity(Label = "FendaLix")]
    public class AmberHomeActivity : BaseActivity, ILocationListener
    {
        public static AmberHomeActivity Current { get; private set; }

        public HomeTabs CurrentTab { get; private set; } = HomeTabs.Home;
        public _FragmentBase CurrentFragment { get; private set; }
        public Dictionary<HomeTabs, List<_FragmentBase>> NavigationStack { get; } = new Dictionary<HomeTabs, List<_FragmentBase>>();
        public View searchBar { get; private set; }
        public Location CurrentLocation { get; private set; }

        static readonly Dictionary<int, HomeTabs> TabButtons = new Dictionary<int, HomeTabs>
        {
            { Resource.Id.tabHome, HomeTabs.Home },
            { Resource.Id.tabViewIds, HomeTabs.ViewIds },
            { Resource.Id.tabCreateId, HomeTabs.CreateId },
            { Resource.Id.tabMaps, HomeTabs.Maps },
            { Resource.Id.tabMyProfile, HomeTabs.MyProfile }
        };

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Current = this;
            SetContentView(Resource.Layout.amber_home);
            searchBar = FindViewById(Resource.Id.searchBar);
            foreach (var tab in TabButtons)
            {
                FindViewById(tab.Key).Click += (sender, e) => SelectTab(tab.Value);
            }

            var locationManager = (LocationManager)GetSystemService(LocationService);
            if (locationManager.IsProviderEnabled(LocationManager.GpsProvider))
            {
                locationManager.RequestLocationUpdates(LocationManager.GpsProvider, 2000, 1, this);
            }
            CurrentLocation = locationManager.GetLastKnownLocation(LocationManager.GpsProvider);
            SyncContactService.Current.Start();

            var notification = Intent.GetStringExtra("Notification");
            var child = Intent.GetStringExtra("child");
            if (child != null)
            {
                var children = JsonConvert.DeserializeObject<List<ChildModel>>(child);
                SelectTab(HomeTabs.ViewIds, new ViewIdsFragment(children));
            }
            else if (notification != null)
            {
                SelectTab(HomeTabs.Home);
                CurrentFragment.NavigateTo(new PushNotificaitonFragment(notification));
            }
            else
            {
                SelectTab(HomeTabs.Home);
            }
        }

        protected override void OnDestroy()
        {
            ((LocationManager)GetSystemService(LocationService)).RemoveUpdates(this);
            if (Current == this)
            {
                Current = null;
            }
            base.OnDestroy();
        }

        static _FragmentBase RootOf(HomeTabs tab)
        {
            switch (tab)
            {
                case HomeTabs.ViewIds: return new ViewIdsFragment(null);
                case HomeTabs.CreateId: return new Step1Fragment(new ChildModel());
                case HomeTabs.Maps: return new MapsFragment();
                case HomeTabs.MyProfile: return new EditProfileFragment();
                default: return new HomeFragment();
            }
        }

        public void SelectTab(HomeTabs tab)
        {
            SelectTab(tab, RootOf(tab));
        }

        /// <summary>
        /// Opens a tab with a fresh stack whose root is the given fragment.
        /// </summary>
        void SelectTab(HomeTabs tab, _FragmentBase root)
        {
            CurrentTab = tab;
            NavigationStack[tab] = new List<_FragmentBase> { root };
            ReplaceFragment(root, false);
        }

        public void ReplaceFragment(_FragmentBase fragment, bool addToStack)
        {
            searchBar.Visibility = ViewStates.Gone;
            ((EditText)searchBar).Text = "";
            CurrentFragment = fragment;
            FragmentManager.BeginTransaction().Replace(Resource.Id.fragmentContainer, fragment).Commit();
        }

        /// <summary>
        /// Back goes down the current tab's stack; from a tab's root it goes to Home, and from Home
        /// it leaves the app.
        /// </summary>
        public override void OnBackPressed()
        {
            List<_FragmentBase> stack;
            if (NavigationStack.TryGetValue(CurrentTab, out stack) && stack.Count > 1)
            {
                if (!CurrentFragment.onBackPressed())
                {
                    return;
                }
                stack.RemoveAt(stack.Count - 1);
                ReplaceFragment(stack.Last(), false);
            }
            else if (CurrentTab != HomeTabs.Home)
            {
                SelectTab(HomeTabs.Home);
            }
            else
            {
                Finish();
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            if (grantResults.Length > 0 && grantResults.All(r => r == Permission.Granted))
            {
                CurrentFragment?.ActionPerformOnGrantPermission?.Invoke();
            }
            else
            {
                Toast.MakeText(this, "Permission denied", ToastLength.Short).Show();
            }
        }

        public void OnLocationChanged(Location location)
        {
            CurrentLocation = location;
        }

        public void OnProviderDisabled(string provider)
        {
        }

        public void OnProviderEnabled(string provider)
        {
        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
        }
    }
}
