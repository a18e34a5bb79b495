// Stand-in for the phone's system: the activity stack and its lifecycle, one UI thread, dialogs, toasts,
// notifications, alarms, broadcasts, permissions, location fixes, the contacts provider, the gallery and the intents
// sent to outside apps (recorded in its outbox). DeviceShell drives it from text commands.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Android.Net;
using Android.Views;

namespace Android
{
    public class DeviceRuntime
    {
        static DeviceRuntime _current;
        public static DeviceRuntime Current => _current ??= new DeviceRuntime();

        public readonly List<Activity> Stack = new List<Activity>();
        public readonly List<Dialog> Dialogs = new List<Dialog>();
        public readonly List<string> Toasts = new List<string>();
        public readonly List<Intent> Outbox = new List<Intent>();
        public readonly SortedDictionary<int, Notification> Notifications = new SortedDictionary<int, Notification>();
        public readonly List<(long Interval, PendingIntent Operation)> Alarms = new List<(long, PendingIntent)>();
        public readonly List<ILocationListener> LocationListeners = new List<ILocationListener>();
        public Location LastLocation { get; private set; }
        /// <summary>An outside app's pending answer: (activity or fragment asking, request code).</summary>
        public (Activity Activity, Fragment Fragment, int RequestCode, Intent Intent)? PendingResult;
        /// <summary>A pending permission question.</summary>
        public (Activity Activity, Fragment Fragment, string[] Permissions, int RequestCode)? PendingPermission;
        /// <summary>Granted permissions, kept in the device's data folder as Android keeps them.</summary>
        HashSet<string> _grantedSet;
        HashSet<string> _granted => _grantedSet ??= File.Exists(PermissionsFile) ? new HashSet<string>(File.ReadAllLines(PermissionsFile)) : new HashSet<string>();
        static string PermissionsFile => Path.Combine(Device.Home, "permissions.txt");
        readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        int _pending;
        Thread _uiThread;
        View _focused;
        bool _wifi = true;

        public Activity Top => Stack.LastOrDefault();

        // ---- the UI thread -------------------------------------------------------------------------------

        /// <summary>The UI thread's context: continuations come back to the queue, and running async void handlers are counted.</summary>
        class UiContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => DeviceRuntime.Current.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => DeviceRuntime.Current.Run(() => d(state));
            public override SynchronizationContext CreateCopy() => this;
            public override void OperationStarted() => Interlocked.Increment(ref DeviceRuntime.Current._running);
            public override void OperationCompleted() => Interlocked.Decrement(ref DeviceRuntime.Current._running);
        }

        int _running;

        public void Post(Action action)
        {
            Interlocked.Increment(ref _pending);
            _queue.Add(action);
        }

        bool OnUiThread => Thread.CurrentThread == _uiThread;

        /// <summary>Activity.RunOnUiThread: at once when already on the UI thread, else queued.</summary>
        public void RunOnUiThread(Action action)
        {
            if (OnUiThread)
                action();
            else
                Post(action);
        }

        /// <summary>Runs an action on the UI thread and waits for it and for all the work it starts to settle.</summary>
        public void Run(Action action)
        {
            if (OnUiThread)
            {
                action();
                return;
            }
            EnsureUiThread();
            Exception error = null;
            Post(() => { try { action(); } catch (Exception e) { error = e; } });
            WaitIdle();
            if (error != null)
                throw new TargetInvocationException(error);
        }

        void EnsureUiThread()
        {
            if (_uiThread != null)
                return;
            _uiThread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new UiContext());
                foreach (var action in _queue.GetConsumingEnumerable())
                {
                    try { action(); }
                    catch (Exception e) { Errors.Add(e); Console.Error.WriteLine("App error: " + e); }
                    finally { Interlocked.Decrement(ref _pending); }
                }
            }) { IsBackground = true, Name = "UI" };
            _uiThread.Start();
        }

        public readonly List<Exception> Errors = new List<Exception>();

        /// <summary>Pool threads running work now (a background task of the app's, such as an HTTP call, holds one).</summary>
        public static int BusyWorkers()
        {
            ThreadPool.GetAvailableThreads(out var available, out _);
            ThreadPool.GetMaxThreads(out var max, out _);
            return max - available;
        }

        /// <summary>Pool threads already busy before the user's command, set by the shell.</summary>
        public int IdleBaseline = int.MaxValue;

        /// <summary>
        /// Waits until the UI queue is empty, no async handler is still running, no background work the
        /// command started is left, and it stays so.
        /// </summary>
        public void WaitIdle(int timeoutMs = 30000)
        {
            var until = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            int quiet = 0;
            while (DateTime.UtcNow < until && quiet < 5)
            {
                Thread.Sleep(20);
                quiet = Volatile.Read(ref _pending) == 0 && Volatile.Read(ref _running) == 0 && ThreadPool.PendingWorkItemCount == 0
                    && BusyWorkers() <= IdleBaseline ? quiet + 1 : 0;
            }
        }

        // ---- activities ----------------------------------------------------------------------------------

        public void StartActivity(Context from, Intent intent, int? requestCode, Fragment fragment = null)
        {
            var caller = from as Activity ?? Top;
            if (intent.Component != null && typeof(Activity).IsAssignableFrom(intent.Component))
            {
                Post(() => Launch(caller, intent, requestCode));
                return;
            }
            Outbox.Add(intent);
            if (requestCode.HasValue)
                PendingResult = (caller, fragment, requestCode.Value, intent);
        }

        void Launch(Activity caller, Intent intent, int? requestCode)
        {
            if (intent.Flags.HasFlag(ActivityFlags.ClearTask))
                FinishAll();
            else if (intent.Flags.HasFlag(ActivityFlags.ClearTop) && Stack.Any(a => a.GetType() == intent.Component))
                while (Top.GetType() != intent.Component || Stack.Count(a => a.GetType() == intent.Component) > 1)
                    Remove(Top);
            var previous = Top;
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            activity.Intent = intent;
            activity.Caller = caller;
            activity.RequestCodeFromCaller = requestCode;
            previous?.RunPause();
            // Focus belongs to a window: the new activity starts with none, the old keeps its own.
            _focused = null;
            Stack.Add(activity);
            activity.RunCreate(null);
            if (!activity.IsFinishing)
            {
                activity.RunResume();
                BuildMenu(activity);
            }
        }

        public void Launch(Type activityType, Intent intent = null)
        {
            intent ??= new Intent(Application.Context, activityType);
            intent.Component = activityType;
            Run(() => Launch(Top, intent, null));
        }

        public void Finish(Activity activity)
        {
            if (activity.IsFinishing)
                return;
            activity.IsFinishing = true;
            Post(() =>
            {
                bool wasTop = Top == activity;
                Remove(activity);
                if (activity.RequestCodeFromCaller.HasValue && activity.Caller != null && Stack.Contains(activity.Caller))
                    activity.Caller.RunActivityResult(activity.RequestCodeFromCaller.Value, activity.ResultCode, activity.ResultData);
                if (wasTop && Top != null)
                {
                    Top.RunResume();
                    BuildMenu(Top);
                }
            });
        }

        void Remove(Activity activity)
        {
            activity.IsFinishing = true;
            if (_focused?.Context == activity)
                _focused = null;
            if (Stack.Remove(activity))
            {
                activity.RunPause();
                activity.RunDestroy();
            }
            Dialogs.RemoveAll(d => d.Context == activity);
        }

        public void FinishAll()
        {
            foreach (var a in Stack.ToList())
                Remove(a);
        }

        /// <summary>The outside app answers a pending StartActivityForResult.</summary>
        public bool DeliverResult(Result result, Intent data)
        {
            if (PendingResult == null)
                return false;
            var (activity, fragment, code, _) = PendingResult.Value;
            PendingResult = null;
            Post(() =>
            {
                if (fragment != null)
                    fragment.OnActivityResult(code, result, data);
                else
                    activity.RunActivityResult(code, result, data);
            });
            return true;
        }

        // ---- menus ---------------------------------------------------------------------------------------

        public void MenuChanged(Activity activity) { if (activity == Top) Post(() => BuildMenu(activity)); }

        public void BuildMenu(Activity activity)
        {
            var menu = new Menu();
            activity.OnCreateOptionsMenu(menu);
            foreach (var fragment in activity.Fragments.All.Where(f => f.HasOptionsMenu && f.IsVisible))
                fragment.OnCreateOptionsMenu(menu, activity.MenuInflater);
            activity.OnPrepareOptionsMenu(menu);
            activity.Menu = menu;
        }

        // ---- dialogs, toasts, notifications --------------------------------------------------------------

        public void ShowDialog(Dialog dialog) { if (!Dialogs.Contains(dialog)) Dialogs.Add(dialog); }
        public void CloseDialog(Dialog dialog) => Dialogs.Remove(dialog);
        public void ShowToast(string text) => Toasts.Add(text);
        public Android.Support.Design.Widget.Snackbar Snackbar { get; private set; }
        public void ShowSnackbar(Android.Support.Design.Widget.Snackbar snackbar) => Snackbar = snackbar;
        public void PostNotification(int id, Notification notification) => Notifications[id] = notification;

        /// <summary>The user taps a notification: its intent fires and an auto-cancel one goes away.</summary>
        public bool TapNotification(int id)
        {
            if (!Notifications.TryGetValue(id, out var n))
                return false;
            if (n.Flags.HasFlag(NotificationFlags.AutoCancel))
                Notifications.Remove(id);
            n.ContentIntent?.Send();
            return true;
        }

        // ---- system services, broadcasts, alarms ---------------------------------------------------------

        public Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case Context.NotificationService: return new NotificationManager();
                case Context.LocationService: return new LocationManager();
                case Context.AlarmService: return new AlarmManager();
                case Context.ConnectivityService: return new ConnectivityManager();
                case Context.InputMethodService: return new Android.Views.InputMethods.InputMethodManager();
                case Context.LayoutInflaterService: return new LayoutInflater(Top ?? Application.Context);
            }
            return null;
        }

        /// <summary>Delivers an intent to the app's receiver class it names, or to the receivers whose filters match.</summary>
        public void SendBroadcast(Context context, Intent intent)
        {
            var targets = new List<Type>();
            if (intent.Component != null)
                targets.Add(intent.Component);
            else if (intent.Action != null)
                targets.AddRange(AppTypes().Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && !t.IsAbstract &&
                    t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action))));
            foreach (var type in targets)
            {
                var receiver = (BroadcastReceiver)Activator.CreateInstance(type);
                Post(() => receiver.OnReceive(context ?? Application.Context, intent));
            }
        }

        public static IEnumerable<Type> AppTypes()
        {
            var resource = Android.Runtime.ResourceIdManager.ApplicationResource;
            return resource == null ? Enumerable.Empty<Type>() : resource.Assembly.GetTypes();
        }

        public void SetAlarm(long triggerAtMillis, long intervalMillis, PendingIntent operation)
        {
            Alarms.RemoveAll(a => a.Operation.Intent.Component == operation.Intent.Component);
            Alarms.Add((intervalMillis, operation));
        }

        public bool Connected(ConnectivityType type) => _wifi;

        /// <summary>The network changes: the connectivity broadcast goes out.</summary>
        public void ToggleNetwork()
        {
            _wifi = !_wifi;
            SendBroadcast(Application.Context, new Intent(ConnectivityManager.ConnectivityAction));
        }

        // ---- permissions ---------------------------------------------------------------------------------

        public Permission CheckPermission(string permission) => _granted.Contains(permission) ? Permission.Granted : Permission.Denied;

        public void RequestPermissions(Activity activity, string[] permissions, int requestCode, Fragment fragment = null)
        {
            if (permissions.All(p => _granted.Contains(p)))
            {
                Post(() => Answer(activity, fragment, permissions, requestCode, true));
                return;
            }
            PendingPermission = (activity, fragment, permissions, requestCode);
        }

        public bool AnswerPermission(bool allow)
        {
            if (PendingPermission == null)
                return false;
            var (activity, fragment, permissions, code) = PendingPermission.Value;
            PendingPermission = null;
            if (allow)
            {
                foreach (var p in permissions)
                    _granted.Add(p);
                File.WriteAllLines(PermissionsFile, _granted);
            }
            Post(() => Answer(activity, fragment, permissions, code, allow));
            return true;
        }

        static void Answer(Activity activity, Fragment fragment, string[] permissions, int code, bool allow)
        {
            var results = permissions.Select(p => allow ? Permission.Granted : Permission.Denied).ToArray();
            if (fragment != null)
                fragment.OnRequestPermissionsResult(code, permissions, results);
            else
                activity.OnRequestPermissionsResult(code, permissions, results);
        }

        // ---- location ------------------------------------------------------------------------------------

        public void AddLocationListener(ILocationListener listener)
        {
            if (!LocationListeners.Contains(listener))
                LocationListeners.Add(listener);
        }

        public void RemoveLocationListener(ILocationListener listener) => LocationListeners.Remove(listener);

        public void SetLocation(double latitude, double longitude)
        {
            LastLocation = new Location(LocationManager.GpsProvider) { Latitude = latitude, Longitude = longitude, Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() };
            foreach (var listener in LocationListeners.ToList())
                Post(() => listener.OnLocationChanged(LastLocation));
        }

        // ---- focus ---------------------------------------------------------------------------------------

        public void SetFocus(View view)
        {
            var old = _focused;
            _focused = view;
            if (old != null && old != view)
                old.SetFocused(false);
            view?.SetFocused(true);
        }

        public View FocusedView(Activity activity) => _focused;

        // ---- contacts provider and files -----------------------------------------------------------------

        public class DeviceContact
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public string Number { get; set; }
            public string Email { get; set; }
        }

        static string ContactsFile => Path.Combine(Device.Home, "contacts.json");

        public List<DeviceContact> Contacts =>
            File.Exists(ContactsFile) ? JsonSerializer.Deserialize<List<DeviceContact>>(File.ReadAllText(ContactsFile)) : new List<DeviceContact>();

        public void AddContact(string name, string number, string email)
        {
            var list = Contacts;
            list.Add(new DeviceContact { Id = list.Count + 1, Name = name, Number = number, Email = email });
            File.WriteAllText(ContactsFile, JsonSerializer.Serialize(list));
        }

        public List<Dictionary<string, string>> ProviderRows(string uri)
        {
            var contacts = Contacts;
            switch (uri)
            {
                case "content://com.android.contacts/data/phones":
                    return contacts.Where(c => !string.IsNullOrEmpty(c.Number)).Select(c => new Dictionary<string, string>
                    {
                        ["_id"] = c.Id.ToString(), ["display_name"] = c.Name, ["photo_thumb_uri"] = null, ["has_phone_number"] = "1",
                        ["data1"] = c.Number, ["data2"] = "2", ["lookup"] = "contact" + c.Id
                    }).ToList();
                case "content://com.android.contacts/data/emails":
                    return contacts.Where(c => !string.IsNullOrEmpty(c.Email)).Select(c => new Dictionary<string, string>
                    {
                        ["data1"] = c.Email, ["data2"] = "1", ["lookup"] = "contact" + c.Id
                    }).ToList();
                case "content://com.android.contacts/data/postals":
                    return new List<Dictionary<string, string>>();
            }
            return null;
        }

        /// <summary>The device path behind a file:// or this app's content:// URI.</summary>
        public string FileOf(Android.Net.Uri uri)
        {
            var text = uri.ToString();
            var root = text.IndexOf("/root/", StringComparison.Ordinal);
            if (text.StartsWith("content://") && root >= 0)
                return System.Uri.UnescapeDataString(text.Substring(root + 5));
            return uri.Path;
        }

        public string AddToGallery(string imagePath, string name)
        {
            var gallery = Device.Folder(Path.Combine("sdcard", "DCIM", "Gallery"));
            var target = Path.Combine(gallery, (name ?? Path.GetFileNameWithoutExtension(imagePath)) + " " + (Directory.GetFiles(gallery).Length + 1) + Path.GetExtension(imagePath));
            File.Copy(imagePath, target, true);
            return "content://media/external/images/media/" + Directory.GetFiles(gallery).Length;
        }
    }
}
