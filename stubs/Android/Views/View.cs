// Stand-in for Android.Views: views and view groups (kept as a tree with their state and events), the layout
// inflater that builds them from the app's layout files, menus and the input method manager.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    public interface IViewParent
    {
    }

    public class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }
        public View(Context context, IAttributeSet attrs) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context) { }
        public View(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) { }

        public Context Context { get; internal set; }
        public int Id { get; set; } = -1;
        public Java.Lang.Object Tag { get; set; }
        public IViewParent Parent { get; internal set; }
        public bool Enabled { get; set; } = true;
        public bool Focusable { get; set; } = true;
        public bool HasFocus { get; internal set; }
        public bool DrawingCacheEnabled { get; set; }
        public Drawable Background { get; set; }
        /// <summary>The activity method a layout's android:onClick names.</summary>
        internal string OnClickMethod;
        internal ViewStates _visibility;

        public virtual ViewStates Visibility
        {
            get { return _visibility; }
            set { _visibility = value; }
        }

        /// <summary>Shown on the device screen: visible itself and through all its parents.</summary>
        public bool IsShown => Visibility == ViewStates.Visible && (Parent == null || (Parent as View)?.IsShown != false);

        public int Width => Bitmap.ScreenWidth;
        public virtual int Height => Android.Graphics.Render.HeightOf(this);
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public Android.OS.IBinder WindowToken => null;
        public Resources Resources => Resources.System;

        public event EventHandler Click;
        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public bool PerformClick()
        {
            if (!Enabled)
                return false;
            if (OnClickMethod != null)
                InvokeOnClick();
            _listener?.OnClick(this);
            Click?.Invoke(this, EventArgs.Empty);
            OnClicked();
            return true;
        }

        internal virtual void OnClicked() { }

        /// <summary>
        /// Runs the [Export] method named by android:onClick: the activity's, else that of the shown
        /// fragment whose view holds this one (where the app's fragments declare theirs).
        /// </summary>
        void InvokeOnClick()
        {
            var targets = new List<object> { Context };
            if (Context is Android.App.Activity activity)
                targets.AddRange(activity.Fragments.All.Where(f => f.View != null && f.View.All().Contains(this)));
            foreach (var target in targets)
                for (var type = target.GetType(); type != null; type = type.BaseType)
                {
                    var method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.GetCustomAttribute<Java.Interop.ExportAttribute>()?.Name == OnClickMethod);
                    if (method != null)
                    {
                        method.Invoke(target, new object[] { this });
                        return;
                    }
                }
            throw new InvalidOperationException("Could not find method " + OnClickMethod + "(View) in the activity " + Context.GetType().Name + " for android:onClick");
        }

        IOnClickListener _listener;

        public interface IOnClickListener
        {
            void OnClick(View v);
        }

        public bool RequestFocus()
        {
            DeviceRuntime.Current.SetFocus(this);
            return true;
        }

        internal void SetFocused(bool focused)
        {
            if (HasFocus == focused)
                return;
            HasFocus = focused;
            FocusChange?.Invoke(this, new FocusChangeEventArgs(focused));
        }

        public virtual View FindViewById(int id) => Id == id ? this : null;
        public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;

        internal virtual IEnumerable<View> All() { yield return this; }
        public void SetBackgroundColor(Color color) { Background = new ColorDrawable(color); }
        public void Invalidate() { }
        public void RefreshDrawableState() { }

        public Bitmap GetDrawingCache(bool autoScale)
        {
            var bitmap = Bitmap.CreateBitmap(Width, Math.Max(1, Height), Bitmap.Config.Argb8888);
            Draw(new Canvas(bitmap));
            return bitmap;
        }

        /// <summary>Draws the view's background, then its content, in the plain stacked layout.</summary>
        public virtual void Draw(Canvas canvas) => Android.Graphics.Render.Draw(this, canvas);

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; }
            public bool HasFocus { get; }
        }
    }

    public class ViewGroup : View, IViewParent
    {
        readonly List<View> _children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public int ChildCount => _children.Count;
        public View GetChildAt(int index) => index >= 0 && index < _children.Count ? _children[index] : null;
        public IReadOnlyList<View> Children => _children;

        public virtual void AddView(View child) => AddView(child, _children.Count);
        public virtual void AddView(View child, int index)
        {
            if (child.Parent is ViewGroup old)
                old.RemoveView(child);
            child.Parent = this;
            _children.Insert(index < 0 ? _children.Count : index, child);
        }
        public virtual void RemoveView(View child) { if (_children.Remove(child)) child.Parent = null; }
        public virtual void RemoveAllViews() { foreach (var c in _children) c.Parent = null; _children.Clear(); }

        public override View FindViewById(int id)
        {
            if (Id == id)
                return this;
            foreach (var child in _children)
            {
                var found = child.FindViewById(id);
                if (found != null)
                    return found;
            }
            return null;
        }

        internal override IEnumerable<View> All() => new[] { (View)this }.Concat(_children.SelectMany(c => c.All()));
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        string TitleFormatted { get; }
        bool IsVisible { get; }
        IMenuItem SetVisible(bool visible);
        IMenuItem SetTitle(string title);
    }

    public interface IMenu
    {
        IMenuItem FindItem(int id);
        IMenuItem Add(int groupId, int itemId, int order, string title);
    }

    /// <summary>The options menu the device shows, built from the app's menu files.</summary>
    public class Menu : Java.Lang.Object, IMenu
    {
        internal readonly List<Item> Items = new List<Item>();

        public IMenuItem FindItem(int id) => Items.FirstOrDefault(i => i.ItemId == id);
        public IMenuItem Add(int groupId, int itemId, int order, string title) { var i = new Item(itemId, title); Items.Add(i); return i; }

        internal class Item : Java.Lang.Object, IMenuItem
        {
            public Item(int id, string title) { ItemId = id; TitleFormatted = title; }
            public int ItemId { get; }
            public string TitleFormatted { get; private set; }
            public bool IsVisible { get; private set; } = true;
            public IMenuItem SetVisible(bool visible) { IsVisible = visible; return this; }
            public IMenuItem SetTitle(string title) { TitleFormatted = title; return this; }
        }
    }

    public class MenuInflater : Java.Lang.Object
    {
        readonly Context _context;
        public MenuInflater(Context context) { _context = context; }

        /// <summary>Adds the items of res/menu/NAME.xml to the menu.</summary>
        public void Inflate(int menuRes, IMenu menu)
        {
            var root = Resources.LoadXml("menu", Resources.NameOf("Menu", menuRes));
            foreach (var item in root.Descendants().Where(e => e.Name.LocalName == "item"))
            {
                var id = (string)item.Attribute(Resources.AndroidNs + "id");
                var title = Resources.System.ResolveText((string)item.Attribute(Resources.AndroidNs + "title"));
                var added = menu.Add(0, id == null ? 0 : Resources.IdOf("Id", id.Substring(id.IndexOf('/') + 1)), 0, title);
                if ((string)item.Attribute(Resources.AndroidNs + "visible") == "false")
                    added.SetVisible(false);
            }
        }
    }

    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context _context;
        public LayoutInflater(Context context) { _context = context; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        /// <summary>Builds the views of res/layout/NAME from its tags; attached to root when asked.</summary>
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = Inflation.Build(_context, Resources.LoadXml("layout", Resources.NameOf("Layout", resource)));
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }
    }
}

namespace Android.Views.InputMethods
{
    [Flags]
    public enum HideSoftInputFlags
    {
    }

    public class InputMethodManager : Java.Lang.Object
    {
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) => true;
    }
}

namespace Android.Views.Animations
{
}
