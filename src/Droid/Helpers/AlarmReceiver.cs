/*
 * On each alarm broadcast, looks up the children stored in shared preferences whose created date
 * is today and, if there are any, posts a notification with their names filled into the birthday
 * text. Tapping the notification opens MainActivity, with that text and the matching children as
 * JSON in the intent extras. Any exception is caught and logged, so the broadcast never fails.
 */
using System;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;

using BelteVel;
using BelteVel.DependencyService;
using BelteVel.Models;
using BelteVel.Droid.Helpers;
using Android.Support.V7.App;
using Newtonsoft.Json;
using Android.Support.V4.App;
using BelteVel.Helpers;
using Android.Media;

namespace BelteVel.Droid.Helpers
{
	[BroadcastReceiver()]
	public class AlarmReceiver : Android.Support.V4.Content.WakefulBroadcastReceiver
	{
		public override void OnReceive(Context _context, Intent intent)
		{
			var TAG = "com.example.android";
			try
			{
				var parent = new SharedPreferencesHelper
				{
					_context = _context
				}.GetParentSharedPreference();
				long id = parent.Item1;
				var child = parent.Item2;
				Android.Util.Log.Info(TAG, "hello = " + id);
				var birthdayNotification = _context.GetString(Resource.String.birthday_notification);
				string result = "";
				int iCount = 0;
				// Compares the whole local date, year included, and reads CreatedDate.Value, so a
				// child without a date throws into the catch below.
				var childlist = child.Where(c => c.CreatedDate.Value.Date == DateTime.Now.Date);
				if (childlist.Count() > 0)
				{
					var username = "";
					foreach (var item in childlist)
					{
						iCount++;

						if (childlist.Count() - 1 == iCount)
						{
							username = result + item.FirstName + " " + item.LastName;
							result = iCount != childlist.Count() - 1 ? username + "," : username;
						}
						else
						{
							username = item.FirstName + " " + item.LastName;
							// Names before the last two are gathered in front, "A, B" for "A, B, C and D".
							if (iCount < childlist.Count() - 1)
								result += username + ", ";
						}

					}
					// Traced: one child gives "A", two give " A and B", and three give " A, B and
					// C", with the leading space coming from the format string.
					result = result != "" ? string.Format(" {0} and {1}", result, username) : username;
				}
				// With no match, result stays empty, so the placeholder is simply removed; no
				// notification is posted below.
				birthdayNotification = birthdayNotification.Replace("[Children]", result);


				if (childlist.Count() > 0)
				{
					Intent resultIntent = new Intent(_context, typeof(MainActivity));
					//Pass some value to intent object with key name
					resultIntent.PutExtra("Notification", birthdayNotification);
					resultIntent.PutExtra("child", JsonConvert.SerializeObject(childlist));
					PendingIntent resultPendingIntent = PendingIntent.GetActivity(_context, 0, resultIntent, PendingIntentFlags.CancelCurrent);
					var builder = new Android.Support.V7.App.NotificationCompat.Builder(_context)
				   .SetContentTitle("FendaLix")
				   .SetContentText(birthdayNotification)
				   .SetSmallIcon(Resource.Drawable.icon)
				   .SetPriority((int)NotificationPriority.Max)
				   .SetContentIntent(resultPendingIntent);// Intent to open app                     
					Android.Net.Uri notification = RingtoneManager.GetDefaultUri(RingtoneType.Notification);
					builder.SetSound(notification);

					Notification notif = builder.Build();

					var notificationManager = _context.GetSystemService(Context.NotificationService) as NotificationManager;
					// The id is always 0, so each alarm replaces the earlier notification instead
					// of adding another.
					notificationManager.Notify(0, notif);
				}
			}
			catch (Exception e)
			{
				var message = string.Format("AlarmReceiver.onReceive() Parent = {0} and Eroor = {1}", 5, e);
				Android.Util.Log.Info(TAG, message);
			}
		}
	}
}
