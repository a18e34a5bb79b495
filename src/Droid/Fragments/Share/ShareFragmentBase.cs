using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using BelteVel.Models;

namespace BelteVel.Droid.Fragments.Share
{
    public class ShareFragmentBase : _FragmentBase
    {
        public string ActionName = "Next";
       
        protected Action _onNextClick;
        protected ChildModel _child;
        public static int sendType;
        public static bool IsShareChildInfo = false;
        public static string content;
        public static string receipnt;
        public static string ChildInfoPdfImage;
        public static bool IsAlertAuthorities = false;

        public ShareFragmentBase() : base()
        {
           
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.shared_Next, menu);
            menu.FindItem(Resource.Id.nav_Shared_Next).SetTitle(ActionName);
            BaseOnCreateOptionsMenu(menu, inflater);
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.nav_Shared_Next:
                    {
                        _onNextClick();
                        return true;
                    }
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
