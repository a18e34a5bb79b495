// Stand-in for the Android support libraries the app names (V4 app/content/widget, V7 app/widget, Design): AppCompat
// activities and dialogs, compat helpers, notifications, RecyclerView with its adapter and view holders, Snackbar.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.App
{
    public class Fragment : Android.App.Fragment
    {
    }

    public class FragmentActivity : Activity
    {
    }

    public static class ActivityCompat
    {
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) => activity.RequestPermissions(permissions, requestCode);
    }

    public class NotificationCompat
    {
        public class Builder
        {
            readonly Notification _notification = new Notification();
            public Builder(Context context) { }
            public Builder SetContentTitle(string title) { _notification.ContentTitle = title; return this; }
            public Builder SetContentText(string text) { _notification.ContentText = text; return this; }
            public Builder SetContentIntent(PendingIntent intent) { _notification.ContentIntent = intent; return this; }
            public Builder SetSmallIcon(int icon) => this;
            public Builder SetPriority(int priority) => this;
            public Builder SetSound(Android.Net.Uri sound) => this;
            public Builder SetDefaults(int defaults) { _notification.Defaults = (NotificationDefaults)defaults; return this; }
            public Builder SetAutoCancel(bool autoCancel)
            {
                _notification.Flags = autoCancel ? _notification.Flags | NotificationFlags.AutoCancel : _notification.Flags & ~NotificationFlags.AutoCancel;
                return this;
            }
            public Builder SetStyle(Style style) { if (style is BigTextStyle b && b.Text != null) _notification.ContentText = b.Text; return this; }
            public Notification Build() => _notification;
        }

        public class Style
        {
        }

        public class BigTextStyle : Style
        {
            internal string Text;
            public BigTextStyle BigText(string text) { Text = text; return this; }
        }
    }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        public static Permission CheckSelfPermission(Context context, string permission) => DeviceRuntime.Current.CheckPermission(permission);
        public static Drawable GetDrawable(Context context, int id) => context.Resources.GetDrawable(id);
    }

    public abstract class WakefulBroadcastReceiver : BroadcastReceiver
    {
    }
}

namespace Android.Support.V4.Widget
{
    public class DrawerLayout : ViewGroup
    {
        public DrawerLayout(Context context) : base(context) { }
    }
}

namespace Android.Support.V7.App
{
    public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        public Android.App.ActionBar SupportActionBar => ActionBar;
        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar) { }
    }

    public class AlertDialog : Android.App.AlertDialog
    {
        internal AlertDialog(Context context) : base(context) { }

        public new class Builder
        {
            readonly Android.App.AlertDialog.Builder _builder;
            public Builder(Context context) { _builder = new Android.App.AlertDialog.Builder(context); }
            public Builder SetTitle(string title) { _builder.SetTitle(title); return this; }
            public Builder SetMessage(string message) { _builder.SetMessage(message); return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { _builder.SetPositiveButton(text, handler); return this; }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { _builder.SetNegativeButton(text, handler); return this; }
            public Android.App.AlertDialog Create() => _builder.Create();
            public Android.App.AlertDialog Show() => _builder.Show();
        }
    }

    public class NotificationCompat : Android.Support.V4.App.NotificationCompat
    {
        public new class Builder : Android.Support.V4.App.NotificationCompat.Builder
        {
            public Builder(Context context) : base(context) { }
        }
    }
}

namespace Android.Support.V7.Widget
{
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
    }

    public class RecyclerView : ViewGroup
    {
        Adapter _adapter;
        LayoutManager _layout;

        public RecyclerView(Context context) : base(context) { }

        public bool HasFixedSize { get; set; }
        public void SetLayoutManager(LayoutManager layout) { _layout = layout; }

        public void SetAdapter(Adapter adapter)
        {
            _adapter = adapter;
            adapter.Changed += Rebuild;
            Rebuild();
        }

        /// <summary>One view holder a row, created and bound by the adapter.</summary>
        void Rebuild()
        {
            RemoveAllViews();
            for (int i = 0; i < _adapter.ItemCount; i++)
            {
                var holder = _adapter.OnCreateViewHolder(this, _adapter.GetItemViewType(i));
                holder.Position = i;
                _adapter.OnBindViewHolder(holder, i);
                AddView(holder.ItemView);
            }
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal event Action Changed;
            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual int GetItemViewType(int position) => 0;
            public void NotifyDataSetChanged() => Changed?.Invoke();
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView) { ItemView = itemView; }
            public View ItemView { get; }
            public int Position { get; internal set; }
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            public virtual bool CanScrollVertically() => true;
            public virtual void OnLayoutChildren(Recycler recycler, State state) { }
        }

        public class Recycler : Java.Lang.Object
        {
        }

        public class State : Java.Lang.Object
        {
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Vertical = 1;
        public LinearLayoutManager(Context context) : this(context, Vertical, false) { }
        public LinearLayoutManager(Context context, int orientation, bool reverseLayout) { Orientation = orientation; }
        public int Orientation { get; set; }
        public void ScrollToPositionWithOffset(int position, int offset) { }
    }
}

namespace Android.Support.V7.Widget.Helper
{
    public class ItemTouchHelper : Java.Lang.Object
    {
    }
}

namespace Android.Support.Design.Widget
{
    public class TextInputLayout : LinearLayout
    {
        public TextInputLayout(Context context) : base(context) { }
    }

    public class Snackbar : Java.Lang.Object
    {
        public const int LengthIndefinite = -2;

        public string Text { get; private set; }
        public string ActionText { get; private set; }
        internal Action<View> Action;

        public static Snackbar Make(View view, string text, int duration) => new Snackbar { Text = text };

        public Snackbar SetAction(string text, Action<View> clickHandler)
        {
            ActionText = text;
            Action = clickHandler;
            return this;
        }

        public void Show() => DeviceRuntime.Current.ShowSnackbar(this);
    }
}
