/*
 * Handles Google Cloud Messaging through Gcm.Client: the receiver declares which broadcasts reach
 * the app and which sender ids to use, and the service gets the library's callbacks. Registration
 * and unregistration pass the token to PushNotificationApi. Incoming messages are dropped unless
 * the current identity allows push; otherwise the JSON in the "value" extra becomes a
 * MessageModel, whose text is posted as a notification that opens MainActivity. Failures in
 * message handling and errors from the library go to AccountController.LogException.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Gcm.Client;

using BelteVel.DependencyService;
using BelteVel.Models;
using BelteVel.DTOs;
using Xamarin.Forms;
using System.Diagnostics;
using BelteVel.APIManager;
using System.Net.Http.Headers;
using System.Net.Http;
using BelteVel.Droid;
using Newtonsoft.Json;
using Android.Support.V4.App;
using Android.Media;
using Android.Content.Res;

[assembly: Permission(Name = "com.galvaria.pelbelor.permission.C2D_MESSAGE")]
[assembly: UsesPermission(Name = "com.galvaria.pelbelor.permission.C2D_MESSAGE")]
[assembly: UsesPermission(Name = "android.permission.GET_ACCOUNTS")]
[assembly: UsesPermission(Name = "android.permission.WAKE_LOCK")]
namespace BelteVel.Droid.Helpers
{
	/// <summary>
	/// Accepts only broadcasts sent with the GCM intents permission, filtering the message,
	/// registration-callback and retry actions in the app's package category; the generic base
	/// hands them to GcmService.
	/// </summary>
	[BroadcastReceiver(Permission = Gcm.Client.Constants.PERMISSION_GCM_INTENTS)]
	[IntentFilter(new string[] { Gcm.Client.Constants.INTENT_FROM_GCM_MESSAGE }, Categories = new string[] { "com.galvaria.pelbelor" })]
	[IntentFilter(new string[] { Gcm.Client.Constants.INTENT_FROM_GCM_REGISTRATION_CALLBACK }, Categories = new string[] { "com.galvaria.pelbelor" })]
	[IntentFilter(new string[] { Gcm.Client.Constants.INTENT_FROM_GCM_LIBRARY_RETRY }, Categories = new string[] { "com.galvaria.pelbelor" })]
	public class GcmBroadcastReceiver : GcmBroadcastReceiverBase<GcmService>
	{
		//The SENDER_ID is your Google API Console App Project Number
		public static string[] SENDER_IDS = new string[] { AppConfiguration.Current.GCMSenderId };
	}

	[Service] //Must use the service tag
	public class GcmService : GcmServiceBase
	{
		public GcmService() : base(GcmBroadcastReceiver.SENDER_IDS) { }

		protected override async void OnRegistered(Context context, string registrationId)
		{
			// Sends the new registration id with the current parent's id and this device's
			// identifier; the outcome is only written to the debugger log, with no retry.
			var pushNotificationInfoDto = new AmberPushNotificationInfoDTO();
			pushNotificationInfoDto.DeviceRegisterationKey = registrationId;
			pushNotificationInfoDto.AmberUserId = IdentityModel.Current.Parent.ParentId;
			pushNotificationInfoDto.DeviceUniqueIdentifier = PersistentStorage.Current.GetDeviceUniqueIdentifier();
			pushNotificationInfoDto.DeviceType = 2;
			pushNotificationInfoDto.AmberUserId = IdentityModel.Current.Parent.ParentId;

            var pushNotificationApi = new PushNotificationApi();
			var response = await pushNotificationApi.RegisterDevice(pushNotificationInfoDto);
			if (response)
				Debugger.Log(0, "", "Registered for push notification");
			else
				Debugger.Log(0, "", "Unable to register for push notification");
				
		}

		protected override async void OnUnRegistered(Context context, string registrationId)
		{
			//Receive notice that unregistration worked, but maybe not on the server.
			PushNotificationApi pushNotificationApi = new PushNotificationApi();
			// Unregistering sends only the registration id, and as with registration a failed call
			// is just logged.
			var response = await pushNotificationApi.UnregisterDevice(registrationId);

			if (response)
				Debugger.Log(0, "", "Unregistered for push notification");
			else
				Debugger.Log(0, "", "Unable to unregister for push notification");
		}

		protected override void OnMessage(Context context, Intent intent)
		{
			try
			{
				// When the identity has push turned off, the message is dropped and no
				// notification is shown.
				if (!IdentityModel.Current.IsSendPush)
				{
					return;
				}
				// The payload must be JSON in the "value" extra; a missing extra or bad JSON
				// throws into the catch below, so nothing is shown.
				String msg = intent.Extras.Get("value").ToString();
				var messageModel = JsonConvert.DeserializeObject<MessageModel>(msg, new JsonSerializerSettings
				{
					ReferenceLoopHandling = ReferenceLoopHandling.Ignore
				});

				Intent resultIntent = new Intent(Android.App.Application.Context, typeof(MainActivity));
				//Pass some value to intent object with key name
				resultIntent.PutExtra("Notification", messageModel.Message);

				// AlarmReceiver also uses request code 0 with CancelCurrent for MainActivity, so a
				// newer notification cancels the older one's pending intent, and only the latest
				// extras open the app.
				PendingIntent resultPendingIntent = PendingIntent.GetActivity(Android.App.Application.Context, 0, resultIntent, PendingIntentFlags.CancelCurrent);
				NotificationCompat.Builder builder = new Android.Support.V7.App.NotificationCompat.Builder(Android.App.Application.Context);

				builder.SetContentIntent(resultPendingIntent)
				  .SetContentTitle("FendaLix")
				  .SetContentText(messageModel.Message)
				  .SetSmallIcon(Resource.Drawable.icon)
				  .SetPriority((int)NotificationPriority.Default);


				Android.Net.Uri notification = RingtoneManager.GetDefaultUri(RingtoneType.Notification);
				builder.SetSound(notification);

				Notification notif = builder.Build();
				builder.SetAutoCancel(true);
				// Setting the flag on the built notification makes it disappear when the user taps
				// it.
				notif.Flags = NotificationFlags.AutoCancel;

				//Notification
				var notificationManager = Android.App.Application.Context.GetSystemService(Context.NotificationService) as NotificationManager;
				// A message without an id is posted under 0, replacing the previous id-less
				// message and any alarm notification, which also uses 0; messages with distinct
				// ids stack.
				notificationManager.Notify(messageModel.MessageID.GetValueOrDefault(), notif);
			}
			catch (Exception ex)
			{
				var _apiCall = new AccountController();
				// .Result blocks this callback until logging completes, and an exception thrown
				// there escapes the catch.
				_ = _apiCall.LogException(ex.ToString()).Result;
			}
		}

		void createNotification(MessageModel messageModel)
		{
			var notificationManager = GetSystemService(Context.NotificationService) as NotificationManager;

			// If you need to create a link from the notification to a page:
			var resultIntent = new Intent(Android.App.Application.Context, typeof(ViewPushNotificationActivity));
			resultIntent.PutExtra("Notification", messageModel.Message);
			resultIntent.SetFlags(ActivityFlags.ClearTop);
			var notification = new Android.Support.V7.App.NotificationCompat.Builder(this)
				.SetContentTitle("FendaLix")
				.SetContentText(messageModel.Message)
				.SetDefaults((int)NotificationDefaults.All)
				.SetStyle(new NotificationCompat.BigTextStyle().BigText(messageModel.Message))
				.Build()
			   ;

			notification.Flags = NotificationFlags.AutoCancel;
			notification.Defaults = NotificationDefaults.All;

			notification.SetLatestEventInfo(Android.App.Application.Context, "FendaLix", messageModel.Message,
				PendingIntent.GetActivity(this, 0, resultIntent, PendingIntentFlags.OneShot));

			//NotificationId
			notificationManager.Notify(messageModel.MessageID.GetValueOrDefault(), notification);
			Debugger.Log(1, "GCM_LOG", "createNotification generated: " + messageModel.Message);
		}

		protected override bool OnRecoverableError(Context context, string errorId)
		{
			var _apiCall = new AccountController();
			_ = _apiCall.LogException("OnRecoverableError" + errorId).Result;
			return false;
		}

		protected override void OnError(Context context, string errorId)
		{
			var _apiCall = new AccountController();
			_ = _apiCall.LogException("OnError" + errorId).Result;
		}
	}
}
