/*
 * Lists the signed-in parent's children from the local database, lets the user tick some of them,
 * and passes the ticked list to either the alert-authorities screen or the PDF share screen.
 * OnCreate loads the children and sets the title and action label. OnCreateView adds guardian and
 * identification-mark data to each child, binds the RecyclerView and installs the Next handler.
 * Selections arrive through the adapter's selectID event, which is the only place the childAdapter
 * field is set, so Next shows a warning until at least one selection event has fired.
 */
using BelteVel.Droid.Adapter;
using System;
using System.Collections.Generic;
using System.Linq;
using BelteVel.Helpers;
using BelteVel.Models;
using BelteVel.DB;
using Java.IO;
using Android.Util;
using Android.Graphics.Pdf;
using Android.Graphics;
using Android.Views;

namespace BelteVel.Droid.Fragments
{
    public class ViewChildrenFragment : Share.ShareFragmentBase
    {
        public string _share = "";
        public View view;
        public bool isPdb = false;

        protected static FendaLixDatabase DB { get; set; }
        public List<ChildModel> Child = new List<ChildModel> { };
        /// <summary>
        /// Children of the current parent, loaded once in OnCreate; its count sets the action label
        /// and decides whether Next does anything.
        /// </summary>
        List<ChildModel> children = new List<ChildModel> { };
        /// <summary>
        /// Null until onSelectClick receives its first event, and set back to null after a
        /// successful navigation.
        /// </summary>
        private Adapter.ChildrenAdapter childAdapter { get; set; }

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            DB = FendaLixDatabase.Current;
            children = new List<ChildModel>();
            Child = new List<ChildModel>();

            // .Result blocks the calling thread until the query finishes.
            children.AddRange(DB.GetChildrenByParentID(IdentityModel.Current.Parent.ParentId).Result);

            Title = IsAlertAuthorities ? "Alert Authorities" : "Share";
            // The label is empty when the parent has no children.
            ActionName = children.Count > 0 ? "Next" : "";
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // Use this to return your custom view for this Fragment
            base.OnCreateView(inflater, container, savedInstanceState);
            view = inflater.Inflate(Resource.Layout.fragment_view_children, null);

            LoadChildren(children);

            // Only installs the _onNextClick delegate; nothing navigates here.
            onNextClick();

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();

        }

        public override void OnPause()
        {

            base.OnPause();
        }

        public void onNextClick()
        {
            // With no children the delegate does nothing; with children but no adapter, or with an
            // empty selection, it shows the select-a-child warning.
            _onNextClick = () =>
            {
                if (children.Count > 0)
                {
                    if (childAdapter != null)
                    {
                        Child = childAdapter.select_children;

                        if (Child.Count > 0)
                        {
                            if (IsAlertAuthorities)
                            {
                                NavigateTo(new AlertAuthorityFragment(Child), Droid.AmberHomeActivity.Current.CurrentTab);
                            }
                            else
                            {
                                NavigateTo(new ViewChildrenPdfFragment(Child), Droid.AmberHomeActivity.Current.CurrentTab);
                            }

                            // Because the adapter reference is dropped, Next does nothing but warn
                            // after this until a new selection event sets it again.
                            childAdapter = null;
                        }
                        else
                        {
                            Warning();
                        }
                    }
                    else
                    {
                        Warning();
                    }
                }
            };
        }

        public void Warning()
        {
            Warning(GetString(Resource.String.share_selectchild)).Show();
        }

        void LoadChildren(List<ChildModel> children)
        {

            //fetch child guardian info and identification marks...
            foreach (var child in children)
            {
                //guradian info
                var gInfo = DB.GetChildGuardian(child.ChildId).Result;
                // Only the first two guardian rows are kept: index 0 goes to guardianInfo, index 1
                // to guardianInfo2, and any further rows are ignored.
                if (gInfo != null && gInfo.Count > 0)
                {
                    child.guardianInfo = gInfo[0];

                    if (gInfo.Count > 1) child.guardianInfo2 = gInfo[1];
                }

                //identification marks
                var idm = DB.GetChildIdentificationMarks(child.ChildId).Result;
                if (idm != null && idm.Count > 0)
                {
                    child.IdentificationMarks = idm;
                }
            }

            var childs = children;

            var rv = view.FindViewById<Android.Support.V7.Widget.RecyclerView>(Resource.Id.rvchildren);

            // Plug in the linear layout manager:
            rv.HasFixedSize = true;
            Android.Support.V7.Widget.LinearLayoutManager layoutManager = new Android.Support.V7.Widget.LinearLayoutManager(this.MainActivity);

            rv.SetLayoutManager(layoutManager);

            // The adapter is kept only in this local variable; the childAdapter field is filled
            // later from the event sender.
            var childrenAdapter = new ChildrenAdapter(childs);
            childrenAdapter.ViewClick += onViewClick;
            childrenAdapter.selectID += onSelectClick;

            rv.SetAdapter(childrenAdapter);

            if (children.Count == 0)
            {
                Alert(GetString(Resource.String.cannotgeneratepdf_required_children)).Show();
            }
        }

        void onViewClick(object sender, ChildModel e)
        {

        }

        void onSelectClick(object sender, ChildModel e)
        {
            childAdapter = (ChildrenAdapter)sender;

            // Toggles by ChildId: an unselected child is added and flagged IsTempSelected. An
            // already selected child is removed only when the adapter item with the same ChildId
            // and the same IsTempSelected value has that flag false.
            if (!childAdapter.select_children.Select(x => x.ChildId).Contains(e.ChildId))
            {
                childAdapter.select_children.Add(e);
                e.IsTempSelected = true;
            }
            else
            {
                var item = childAdapter.items.Where(i => i.ChildId == e.ChildId && i.IsTempSelected == e.IsTempSelected).FirstOrDefault();

                if (!item.IsTempSelected)
                {
                    childAdapter.select_children.Remove(e);
                }
            }
        }
    }
}
