/*
 * Schedules and posts the app's local reminder notifications and registers the device for remote
 * ones. LocalPushNotification loads the signed-in parent's children with their guardians and
 * marks. It saves them through SharedPreferencesHelper, then arms a repeating alarm that
 * broadcasts to AlarmReceiver. Notiy builds and posts the reminder itself. CurrentTimeMillis gives
 * Java-style epoch milliseconds and is also used by DatePickerHelper.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using BelteVel.DB;
using BelteVel.DependencyService;
using BelteVel.Models;
using Java.Util;
using System;

namespace BelteVel.Droid.Helpers
{
    public class NotificationHelper
    {
        /// <summary>
        /// The Unix epoch in UTC, the base for Java-style millisecond times.
        /// </summary>
        private static readonly DateTime Jan1st1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static void AutomatedNotification(Context context)
        {
            Calendar firingCal = Calendar.Instance;

            firingCal.TimeInMillis = CurrentTimeMillis();

            // Moves today's date to 03:34 in the calendar's time zone; seconds and milliseconds
            // keep their current values.
            firingCal.Set(CalendarField.HourOfDay, 3);
            firingCal.Set(CalendarField.Minute, 34);

            AlarmManager alarmManager = (AlarmManager)context.GetSystemService(Context.AlarmService);
            Intent intentAlarm = new Intent(context, typeof(AlarmReceiver));
            // Request code 0 with no flags: a later call with the same intent gets the existing
            // PendingIntent, so the alarm is replaced rather than doubled.
            PendingIntent pendingIntentAlarm = PendingIntent.GetBroadcast(context, 0, intentAlarm, 0);

            // The alarm first fires one minute after that 03:34 point, then about every 60000 ms,
            // which is each minute. Inexact lets the system batch deliveries, and RtcWakeup wakes
            // the device. If 03:34 has already passed today, the first time is in the past and the
            // alarm fires at once.
            alarmManager.SetInexactRepeating(AlarmType.RtcWakeup, firingCal.TimeInMillis + 60000, 60000, pendingIntentAlarm);
        }

        public static long CurrentTimeMillis()
        {
            // Example: one second after midnight UTC on 1 January 1970 gives 1000.
            return (long)(DateTime.UtcNow - Jan1st1970).TotalMilliseconds;
        }

        /// <summary>
        /// Posts one reminder notification that opens the home screen when tapped.
        /// </summary>
        public static void Notiy(Context _context)
        {
            Intent intent = new Intent(_context, typeof(AmberHomeActivity));

            // CancelCurrent drops any earlier pending intent for the same activity intent, so a
            // tap uses this new one.
            PendingIntent pd = PendingIntent.GetActivity(_context, 0, intent, PendingIntentFlags.CancelCurrent);

            //build a notification
            var builder = new global::Android.Support.V7.App.NotificationCompat.Builder(_context)
                          .SetContentTitle("FendaLix")
                          .SetContentText("Its been 6 months since you updated your Amber ID Alert for (Childs First Name & Last Name). Time to update now")
                          .SetSmallIcon(Resource.Drawable.logo_icon3)
                          .SetPriority((int)NotificationPriority.Max)
                          .SetContentIntent(pd);


            var sound = global::Android.Media.RingtoneManager.GetDefaultUri(global::Android.Media.RingtoneType.Notification);
            builder.SetSound(sound);

            var notification = builder.Build();

            var manager = _context.GetSystemService(Context.NotificationService) as NotificationManager;
            const int notificationId = 0;
            // A fixed id of 0 means a new reminder replaces the one still showing rather than
            // adding another.
            manager.Notify(notificationId, notification);
        }

        public static void LocalPushNotification(Context _context)
        {
            var database = FendaLixDB.Database;
            // Result blocks until the query completes. IdentityModel.Current.Parent has to be set
            // already.
            var children = (database.GetChildrenByParentID(IdentityModel.Current.Parent.ParentId)).Result;
            foreach (var child in children)
            {
                var lGuardians = (database.GetChildGuardian(child.ChildId)).Result;
                if (lGuardians != null && lGuardians.Count > 0)
                {
                    // The first two guardians fill the two guardian fields, the same way
                    // AlertAuthorityFragment enriches its children.
                    child.guardianInfo = lGuardians[0];
                    if (lGuardians.Count > 1)
                    {
                        child.guardianInfo2 = lGuardians[1];
                    }
                }
                var lIdentifications = (database.GetChildIdentificationMarks(child.ChildId)).Result;
                if (lIdentifications != null && lIdentifications.Count > 0)
                {
                    child.IdentificationMarks = lIdentifications;
                }
            }
            // With no children, nothing is saved and no alarm is armed.
            if (children.Count > 0)
            {
                var sp = new SharedPreferencesHelper() { _context = _context };
                sp.AddParentSharedPreference(children);
                NotificationHelper.AutomatedNotification(_context);
            }
        }

        public static void RegisterForRemoteNotifications()
        {
            // Checks the device and the manifest before registering with the sender ids from
            // GcmBroadcastReceiver.
            global::Gcm.Client.GcmClient.CheckDevice(global::Android.App.Application.Context);
            global::Gcm.Client.GcmClient.CheckManifest(global::Android.App.Application.Context);
            global::Gcm.Client.GcmClient.Register(global::Android.App.Application.Context, GcmBroadcastReceiver.SENDER_IDS);
        }
    }
}
