using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Xamarin.Forms.Platform.Android;
using BelteVel.Models;
using BottomNavigationBar;
using Android.Preferences;
using BelteVel.Helpers;
using AH = BelteVel.Helpers;
using Android.Net;
using Android.Provider;

namespace BelteVel.Droid
{
	/// <summary>
	/// Shows the text from the "Notification" intent extra in the push notification layout; any
	/// failure during creation is passed to LogException, and the screen stays as far as it got.
	/// </summary>
	[Activity(Label = "ViewPushNotificationActivity")]
	public class ViewPushNotificationActivity : BaseActivity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			try
			{
				base.OnCreate(savedInstanceState);
				Xamarin.Forms.Forms.Init(Application.Context, savedInstanceState);
				SetContentView(Resource.Layout.PushNotificationLayout);
				var message = FindViewById<TextView>(Resource.Id.message);

				if (Intent != null)
					message.Text = Intent.GetStringExtra("Notification");

			}
			catch (Exception ex)
			{
				var _apiCall = new BelteVel.APIManager.AccountController();
				// .Result blocks the UI thread until LogException completes.
				_ = _apiCall.LogException(ex.ToString()).Result;
			}
		}

	}
}
