/*
 * Shows a list of child ID cards with view, edit, download and delete actions. GetChildren builds
 * the list in three ways: a sample default child; the children passed to the constructor when
 * there are any, which replace it; or the parent's stored children added to it when none were
 * passed. Each entry then gets guardian and identification-mark data from the database.
 * LoadChildren binds the list to a RecyclerView through ChildAdapter. The adapter's events
 * navigate to other screens or start a soft delete that rebuilds the list.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Text;
using Android.Views;
using Android.Widget;
using BelteVel.Helpers;
using BelteVel.Models;
using BelteVel.Droid.Fragments.CreateId;
using BelteVel.Droid.Helpers;

namespace BelteVel.Droid.Fragments
{
    public class ViewIdsFragment : _FragmentBase
    {
        View view;

        public bool _isPdb { get; set; }
        /// <summary>
        /// Children supplied by the caller. Null means the list is loaded from the database; an
        /// empty list leaves only the sample child.
        /// </summary>
        public List<ChildModel> _childs { get; set; }

        public ViewIdsFragment(List<ChildModel> childs)
        {
            this._childs = childs;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = "View ID's";
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            this.SetHasOptionsMenu(true);
            view = inflater.Inflate(Resource.Layout.fragment_view_children, null);

            var vm = GetChildren(view);

            if (vm.Count > 0)
            {
                // _isPdb is true whenever the host activity's intent carries a non-empty IsPdf
                // extra.
                var isPdf = this.MainActivity.Intent.GetStringExtra("IsPdf");

                this._isPdb = !string.IsNullOrEmpty(isPdf) ? true : false;

                LoadChildren(view, vm);
            }
            else
            {
                var alert = new Android.Support.V7.App.AlertDialog.Builder(this.Activity);

                alert.SetTitle("FendaLix");
                alert.SetMessage("No child's profile available to View.");
                alert.Show();
            }

            return view;
        }

        List<ChildModel> GetChildren(View view)
        {
            var childs = new List<ChildModel>();


            var businessHelper = new BusinessHelper();
            var defaultChild = businessHelper.GetDefaultChildModel();

            // Every identification mark on the sample child gets DataPoint 35 before it is listed.
            foreach (var i in defaultChild.IdentificationMarks)
            {
                i.DataPoint = 35;
            }

            childs.Add(defaultChild);


            // A non-empty passed list replaces the whole list, sample child included, and the
            // intent's Notification extra is shown above it.
            if (this._childs != null)
            {
                if (this._childs.Count > 0)
                {
                    TextView notification = (TextView)view.FindViewById(Resource.Id.txtNotification);
                    notification.Text = this.MainActivity.Intent.GetStringExtra("Notification");
                    notification.Visibility = ViewStates.Visible;

                    // The caller's own list instance is used, so the guardian data loaded below is
                    // written onto the caller's models, and DeleteChild can remove from this same
                    // list.
                    childs = this._childs;
                }
            }
            else
            {
                var _res = DB.FendaLixDatabase.Current.GetChildrenByParentID(Models.IdentityModel.Current.Parent.ParentId).Result;
                childs.AddRange(_res);
            }

            // Runs for every entry, the sample child included; only the first two guardian rows
            // are kept.
            foreach (var child in childs)
            {
                //guradian info
                var gInfo = DB.FendaLixDatabase.Current.GetChildGuardian(child.ChildId).Result;
                if (gInfo != null && gInfo.Count > 0)
                {
                    child.guardianInfo = gInfo[0];

                    if (gInfo.Count > 1) child.guardianInfo2 = gInfo[1];
                }

                //identification marks
                var idm = DB.FendaLixDatabase.Current.GetChildIdentificationMarks(child.ChildId).Result;
                if (idm != null && idm.Count > 0)
                {
                    child.IdentificationMarks = idm;
                }
            }

            return childs;
        }

        void LoadChildren(View view, List<ChildModel> data)
        {
            var rv = view.FindViewById<Android.Support.V7.Widget.RecyclerView>(Resource.Id.rvchildren);

            // Plug in the linear layout manager:
            rv.HasFixedSize = true;
            Android.Support.V7.Widget.LinearLayoutManager layoutManager = new Android.Support.V7.Widget.LinearLayoutManager(this.MainActivity);

            rv.SetLayoutManager(layoutManager);

            // A new adapter is created on each call, and DeleteChild relies on this to refresh the
            // screen.
            var childAdapter = new ChildAdapter(data);
            childAdapter.ViewClick += OnViewClick;
            childAdapter.EditClick += onEditClick;
            childAdapter.DownloadClick += Adapter_DownloadClick;
            childAdapter.DeleteClick += Adapter_DeleteClick;

            rv.SetAdapter(childAdapter);
        }

        private void Adapter_DeleteClick(object sender, ChildModel e)
        {
            DeleteChildWarning("Are you sure you want to delete this child ?", e);
        }

        private void Adapter_DownloadClick(object sender, ChildModel child)
        {
            NavigateTo(new Fragments.SavePdfImageFragment(child), this.MainActivity.CurrentTab);
        }

        void OnViewClick(object sender, ChildModel child)
        {
            NavigateTo(new Step8Fragment(child, "View Child"), this.MainActivity.CurrentTab);
        }

        void onEditClick(object sender, ChildModel child)
        {
            NavigateTo(new Fragments.CreateId.Step1Fragment(child), this.MainActivity.CurrentTab);
        }

        void onDownloadClick(object sender, ChildModel child)
        {

        }

        public void DeleteChildWarning(string message, ChildModel model)
        {
            var alert = new Android.Support.V7.App.AlertDialog.Builder(this.MainActivity);

            alert.SetTitle("FendaLix");
            alert.SetMessage(message);
            alert.SetPositiveButton("Yes",
                (senderAlert, args) =>
                {
                    // The sample child is refused with a toast; any other child is deleted.
                    if (!model.IsDefaultChild)
                    {
                        DeleteChild(model);
                    }
                    else
                        Toast.MakeText(this.MainActivity, "You cannot delete this sample child ID", ToastLength.Long).Show();
                });

            alert.SetNegativeButton("No", (senderAlert, args) =>
            {
                return;
            });

            alert.Show();
        }

        public void DeleteChild(ChildModel child)
        {
            // The child is only flagged IsDeleted and saved, not removed from the database.
            child.IsDeleted = true;
            // The save finishes before the reload below reads the children again.
            DB.FendaLixDatabase.Current.SaveItemAsync(child).Wait();
            // A list passed in is what the reload shows, so the child leaves it too.
            _childs?.Remove(child);

            LoadChildren(view, GetChildren(view));

            Toast.MakeText(this.MainActivity, "Child info is deleted successfully", ToastLength.Long).Show();
        }
    }
}
