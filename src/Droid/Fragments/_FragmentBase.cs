using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using BelteVel.Droid.Helpers.Extensions;
using BelteVel.Helper;
using BelteVel.Models;
using Android.Support.V7.App;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Support.V7.Widget;
using Gcm.Client;
using BelteVel.DependencyService;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace BelteVel.Droid.Fragments
{
	public class _FragmentBase : Fragment
	{
		public string Title = null;


		public Action ActionPerformOnGrantPermission { get; set; }

		public AmberHomeActivity MainActivity
		{
			get
			{
				return AmberHomeActivity.Current;
			}
		}
		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			SetHasOptionsMenu(true);
			AmberHomeActivity.Current.SupportActionBar.Title = Title;
			var view = base.OnCreateView(inflater, container, savedInstanceState);
			return view;

		}
		public void NavigateTo(_FragmentBase fragment, Constants.HomeTabs tabToLink = Constants.HomeTabs.None)
		{
			if (AmberHomeActivity.Current != null && AmberHomeActivity.Current.CurrentFragment != fragment)
			{
				// assign current tab by default is Current Active Tab;
				if (tabToLink == Constants.HomeTabs.None)
				{
					tabToLink = AmberHomeActivity.Current.CurrentTab;
				}
				// add current fragment to navigation stack
				AmberHomeActivity.Current.NavigationStack[tabToLink].Add(fragment);
				//*** Replace Fragment
				AmberHomeActivity.Current.ReplaceFragment(fragment, true);

			}
		}
		public virtual bool onBackPressed()
		{
			return true;
		}

		public override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);
		}

		public void BaseOnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
		{
			base.OnCreateOptionsMenu(menu, inflater);
		}
		public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
		{
			inflater.Inflate(Resource.Menu.fragment, menu);
			base.OnCreateOptionsMenu(menu, inflater);
		}
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				case Resource.Id.nav_Settings:
					NavigateTo(new SettingFragment(), AmberHomeActivity.Current.CurrentTab);
					return true;
				case Resource.Id.nav_Logout:
					{
						Logout();
						return true;
					}
			}
			return base.OnOptionsItemSelected(item);
		}
		protected void Logout()
		{
			AlertDialog.Builder alert = new AlertDialog.Builder(AmberHomeActivity.Current);
			alert.SetTitle("FendaLix");
			alert.SetMessage("Are you sure you want to logout?");
			alert.SetPositiveButton("Yes", (senderAlert, args) =>
			{
                SyncContactService.Current.Stop();
                IdentityModel.Current.Parent = null;
                IdentityModel.Current.Save();
                Intent intent = new Intent(AmberHomeActivity.Current, typeof(MainActivity));
                intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop | ActivityFlags.ClearTask);
                StartActivity(intent);
                GcmClient.UnRegister(Android.App.Application.Context);
			});
			//set negative button
			alert.SetNegativeButton("No", (senderAlert, args) =>
			{
				return;
			});
			//run alert 
			Dialog dialog = alert.Create();
			dialog.Show();
		}
		public Dialog Alert(String progressText)
		{
			AlertDialog.Builder alert = new AlertDialog.Builder(this.MainActivity);
			alert.SetTitle(this.Title);
			alert.SetMessage(progressText);
			alert.SetPositiveButton("ok", (senderAlert, args) =>
			{
				this.MainActivity.OnBackPressed();
			});
			return alert.Create();
		}
		public Dialog Warning(String progressText)
		{
			AlertDialog.Builder alert = new AlertDialog.Builder(this.MainActivity);
			alert.SetTitle(this.Title);
			alert.SetMessage(progressText);
			alert.SetPositiveButton("ok", (senderAlert, args) =>
			{
				return;
			});
			return alert.Create();
		}

		protected void Error(EditText cntrl, string error)
		{
			Drawable errorDrawable = Resources.GetDrawable(Resource.Drawable.error);
			errorDrawable.SetBounds(0, 0, errorDrawable.IntrinsicWidth, errorDrawable.IntrinsicHeight);
			cntrl.SetError(error, errorDrawable);
			cntrl.SetCompoundDrawables(null, null, errorDrawable, null);
			cntrl.Focusable = true;
			cntrl.AfterTextChanged += (sender, args) => cntrl.SetCompoundDrawables(null, null, null, null);

		}
		public ProgressDialog Progress()
		{
			var progress = new ProgressDialog(this.MainActivity);
			this.MainActivity.RunOnUiThread(() =>
			{
				progress.SetMessage("Loading..");
				progress.Indeterminate = true;
				progress.Show();
			});
			return progress;
		}
	}
}
