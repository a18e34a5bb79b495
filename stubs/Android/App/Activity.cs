// Stand-in for Android.App activities and fragments: the lifecycle the device runs (create, resume, options menu,
// results, permissions, back, finish) and fragment transactions that put a fragment's view in its container.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        Ok = -1
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public Type ParentActivity { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ServiceAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class, AllowMultiple = true)]
    public class PermissionAttribute : Attribute
    {
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class UsesPermissionAttribute : Attribute
    {
        public UsesPermissionAttribute() { }
        public string Name { get; set; }
    }

    public class Activity : ContextWrapper
    {
        View _content;
        string _title;
        internal readonly FragmentManager Fragments;
        internal Activity Caller;
        internal int? RequestCodeFromCaller;
        internal Result ResultCode = Result.Canceled;
        internal Intent ResultData;
        public IMenu Menu { get; internal set; }

        public Activity()
        {
            Fragments = new FragmentManager(this);
        }

        public Intent Intent { get; set; }
        public bool IsFinishing { get; internal set; }
        public bool IsDestroyed { get; internal set; }
        public MenuInflater MenuInflater => new MenuInflater(this);
        public FragmentManager FragmentManager => Fragments;
        public ScreenOrientation RequestedOrientation { get; set; }
        public ActionBar ActionBar { get; } = new ActionBar();
        public View CurrentFocus => DeviceRuntime.Current.FocusedView(this);
        public View ContentView => _content;

        public string Title
        {
            get { return _title ?? (GetType().GetCustomAttributes(typeof(ActivityAttribute), true).FirstOrDefault() as ActivityAttribute)?.Label ?? GetType().Name; }
            set { _title = value; }
        }

        public virtual void SetContentView(int layoutResID) { SetContentView(LayoutInflater.Inflate(layoutResID, null)); }
        public virtual void SetContentView(View view) { _content = view; }

        public View FindViewById(int id) => _content?.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data)
        {
            Fragments.All.ForEach(f => f.OnActivityResult(requestCode, resultCode, data));
        }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [Android.Runtime.GeneratedEnum] Permission[] grantResults) { }
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            foreach (var fragment in Fragments.All.Where(f => f.HasOptionsMenu))
                if (fragment.OnOptionsItemSelected(item))
                    return true;
            return false;
        }
        public virtual void OnBackPressed() { Finish(); }

        internal void RunCreate(Bundle state) { OnCreate(state); OnStart(); }
        internal void RunResume() { OnResume(); }
        internal void RunPause() { OnPause(); }
        internal void RunDestroy() { OnStop(); OnDestroy(); IsDestroyed = true; }
        internal void RunActivityResult(int requestCode, Result resultCode, Intent data) { OnActivityResult(requestCode, resultCode, data); }

        public virtual void Finish() { DeviceRuntime.Current.Finish(this); }
        public void StartActivityForResult(Intent intent, int requestCode) { DeviceRuntime.Current.StartActivity(this, intent, requestCode); }
        public void RunOnUiThread(Action action) { DeviceRuntime.Current.RunOnUiThread(action); }
        public void RequestPermissions(string[] permissions, int requestCode) { DeviceRuntime.Current.RequestPermissions(this, permissions, requestCode); }
        public Android.Database.ICursor ManagedQuery(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) =>
            ContentResolver.Query(uri, projection, selection, selectionArgs, sortOrder);
    }

    public class ActionBar
    {
        public string Title { get; set; }
        public bool HomeAsUp { get; private set; }
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { HomeAsUp = showHomeAsUp; }
    }

    public class Fragment : Java.Lang.Object
    {
        internal View RootView;
        internal bool Created;
        public Activity Activity { get; internal set; }
        public Bundle Arguments { get; set; }
        public bool HasOptionsMenu { get; private set; }
        public bool IsAdded => Activity != null;
        public bool IsVisible => IsAdded && RootView != null;
        public View View => RootView;
        public string Tag { get; internal set; }
        public virtual FragmentManager FragmentManager => Activity?.FragmentManager;
        public Android.Content.Res.Resources Resources => Android.Content.Res.Resources.System;
        public Context Context => Activity;

        public void SetHasOptionsMenu(bool hasMenu)
        {
            HasOptionsMenu = hasMenu;
            if (Activity != null)
                DeviceRuntime.Current.MenuChanged(Activity);
        }

        public virtual void OnAttach(Context context) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }
        public virtual void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [Android.Runtime.GeneratedEnum] Permission[] grantResults) { }
        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater) { }
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        public string GetString(int resId) => Resources.GetString(resId);
        public void StartActivity(Intent intent) => Activity.StartActivity(intent);
        public void StartActivityForResult(Intent intent, int requestCode) => DeviceRuntime.Current.StartActivity(Activity, intent, requestCode, this);
    }

    public class FragmentManager : Java.Lang.Object
    {
        readonly Activity _activity;
        /// <summary>Each container's fragment.</summary>
        readonly Dictionary<int, Fragment> _shown = new Dictionary<int, Fragment>();
        readonly List<Fragment> _others = new List<Fragment>();

        internal FragmentManager(Activity activity) { _activity = activity; }

        internal List<Fragment> All => _shown.Values.Concat(_others).ToList();

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        public Fragment FindFragmentByTag(string tag) => All.FirstOrDefault(f => f.Tag == tag);

        internal void Add(Fragment fragment, string tag)
        {
            fragment.Tag = tag;
            Attach(fragment);
            _others.Add(fragment);
            fragment.OnResume();
        }

        internal void Remove(Fragment fragment)
        {
            if (_others.Remove(fragment))
                fragment.Created = false;
            foreach (var p in _shown.Where(p => p.Value == fragment).ToList())
            {
                Detach(fragment);
                _shown.Remove(p.Key);
                (_activity.FindViewById(p.Key) as ViewGroup)?.RemoveAllViews();
            }
        }

        void Attach(Fragment fragment)
        {
            fragment.Activity = _activity;
            fragment.OnAttach(_activity);
            if (!fragment.Created)
            {
                fragment.Created = true;
                fragment.OnCreate(null);
            }
        }

        /// <summary>A fragment taken out of its container is destroyed, as on Android without a back stack entry.</summary>
        void Detach(Fragment fragment)
        {
            fragment.OnPause();
            fragment.OnStop();
            fragment.OnDestroyView();
            fragment.RootView = null;
            fragment.OnDestroy();
            fragment.OnDetach();
            fragment.Created = false;
        }

        internal void Show(int containerId, Fragment fragment, string tag)
        {
            _shown.TryGetValue(containerId, out var old);
            if (old != null && old != fragment)
                Detach(old);
            if (tag != null)
                fragment.Tag = tag;
            _shown[containerId] = fragment;
            Attach(fragment);
            var container = _activity.FindViewById(containerId) as ViewGroup;
            var view = fragment.OnCreateView(new LayoutInflater(_activity), container, null);
            fragment.RootView = view;
            if (container != null)
            {
                container.RemoveAllViews();
                if (view != null)
                    container.AddView(view);
            }
            if (view != null)
                fragment.OnViewCreated(view, null);
            fragment.OnActivityCreated(null);
            fragment.OnStart();
            fragment.OnResume();
            DeviceRuntime.Current.MenuChanged(_activity);
        }
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager _manager;
        readonly List<Action> _steps = new List<Action>();

        internal FragmentTransaction(FragmentManager manager) { _manager = manager; }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Replace(containerViewId, fragment, null);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            _steps.Add(() => _manager.Show(containerViewId, fragment, tag));
            return this;
        }
        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) => Replace(containerViewId, fragment, tag);
        public FragmentTransaction Remove(Fragment fragment)
        {
            _steps.Add(() => _manager.Remove(fragment));
            return this;
        }

        /// <summary>As on Android, a commit runs later on the UI thread, once the current work is done.</summary>
        public int Commit()
        {
            DeviceRuntime.Current.Post(CommitNow);
            return 0;
        }

        public void CommitNow()
        {
            foreach (var step in _steps)
                step();
        }
    }
}
