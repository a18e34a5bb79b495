/*
 * Builds the dashboard: six image buttons from the Fragment_Home layout are wired to handlers.
 * Four of them switch the host's tab through MainActivity.SelectTab, and two push a new fragment
 * onto the current tab. The two pushing handlers first set the static
 * ShareFragmentBase.IsAlertAuthorities flag, true for the alert path and false for the share path.
 * The flag therefore reflects whichever path the user last took from here.
 */
using Android.OS;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using System;
using BelteVel.Droid.Constants;
using BelteVel.Droid.Fragments.Share;
using BelteVel.Models;

namespace BelteVel.Droid.Fragments
{
    public class HomeFragment : _FragmentBase
    {
	
        #region Create
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Set in OnCreate, so the title is in place before the view is built.
            Title = "Dashboard";
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = inflater.Inflate(Resource.Layout.Fragment_Home, null);
            var btnViewIds = view.FindViewById<ImageView>(Resource.Id.btnViewIds);
            // Each button is wired only if the layout contains it; a missing id is skipped instead
            // of throwing.
            if(btnViewIds!=null)
            {
                btnViewIds.Click += BtnToViewIds_Click;
            }
            var btnCreateIds = view.FindViewById<ImageView>(Resource.Id.btnCreateIds);
            if (btnCreateIds != null)
            {
                btnCreateIds.Click += BtntoCreateIds_Click;
            }
            var btnMaps = view.FindViewById<ImageView>(Resource.Id.btnMaps);
            if (btnMaps != null)
            {
                btnMaps.Click += BtntoMaps_Click;
            }
            var btnMyProfile = view.FindViewById<ImageView>(Resource.Id.btnMyProfile);
            if (btnMyProfile != null)
            {
                btnMyProfile.Click += BtntoProfile_Click;
            }
            var btnAlertAuth = view.FindViewById<ImageView>(Resource.Id.btnAlertAuth);
            if (btnAlertAuth != null)
            {
                btnAlertAuth.Click += BtntoAlert_Click;
            }          
            var btnShareId = view.FindViewById<ImageView>(Resource.Id.btnShareId);
            if (btnShareId != null)
            {
                btnShareId.Click += BtntoShare_Click;
            }
            return view;
        }
        private void BtntoShare_Click(object sender, EventArgs e)
        {
            // Cleared here because the alert button sets the same shared flag to true, and that
            // value would otherwise carry over.
            ShareFragmentBase.IsAlertAuthorities = false;
            NavigateTo(new ShareFragment(), AmberHomeActivity.Current.CurrentTab);
        }
        private void BtntoAlert_Click(object sender, EventArgs e)
        {
            ShareFragmentBase.IsAlertAuthorities = true;
            // Opens the child list rather than AlertAuthorityFragment directly, with the flag
            // marking that the list was reached from the alert path.
            NavigateTo(new ViewChildrenFragment(), AmberHomeActivity.Current.CurrentTab);
        }
        private void BtntoProfile_Click(object sender, EventArgs e)
        {
            // Tab switches change the visible tab instead of stacking a fragment on the current
            // one.
            MainActivity.SelectTab(HomeTabs.MyProfile);
        }
        private void BtntoMaps_Click(object sender, EventArgs e)
        {
            MainActivity.SelectTab(HomeTabs.Maps);
        }
        private void BtntoCreateIds_Click(object sender, EventArgs e)
        {
            MainActivity.SelectTab(HomeTabs.CreateId);
        }

        private void BtnToViewIds_Click(object sender, EventArgs e)
        {
            MainActivity.SelectTab(HomeTabs.ViewIds);
        }
        #endregion

       
    }
}
