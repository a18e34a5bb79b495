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

    [Flags]
    public enum SoftInput
    {
        StateHidden = 2,
        StateAlwaysHidden = 3,
        AdjustResize = 16,
        AdjustPan = 32
    }

    [Flags]
    public enum WindowManagerFlags
    {
        Fullscreen = 1024,
        DrawsSystemBarBackgrounds = -2147483648
    }

    public enum GravityFlags
    {
        NoGravity = 0,
        Left = 3,
        Right = 5,
        Top = 48,
        Bottom = 80,
        Center = 17,
        CenterHorizontal = 1,
        CenterVertical = 16,
        Start = 8388611,
        End = 8388613
    }

    public interface IViewParent
    {
    }

    public class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }
        public View(Context context, IAttributeSet attrs) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this(context) { }
        public View(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) { }

        public Context Context { get; internal set; }
        public int Id { get; set; } = -1;
        public Java.Lang.Object Tag { get; set; }
        public IViewParent Parent { get; internal set; }
        public bool Enabled { get; set; } = true;
        public bool Focusable { get; set; } = true;
        public bool Clickable { get; set; } = true;
        public bool HasFocus { get; internal set; }
        public bool DrawingCacheEnabled { get; set; }
        public Drawable Background { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public float Alpha { get; set; } = 1;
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
        public int MeasuredWidth => Width;
        public int MeasuredHeight => Height;
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public Android.OS.IBinder WindowToken => null;
        public Resources Resources => Resources.System;

        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;
        public event EventHandler<FocusChangeEventArgs> FocusChange;
        public event EventHandler<TouchEventArgs> Touch;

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
        public void SetOnClickListener(IOnClickListener listener) { _listener = listener; }

        public interface IOnClickListener
        {
            void OnClick(View v);
        }

        public interface IOnTouchListener
        {
            bool OnTouch(View v, MotionEvent e);
        }

        public void SetOnTouchListener(IOnTouchListener listener) { }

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

        public void ClearFocus() { if (HasFocus) DeviceRuntime.Current.SetFocus(null); }

        public virtual View FindViewById(int id) => Id == id ? this : null;
        public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;
        public View FindViewWithTag(Java.Lang.Object tag) => All().FirstOrDefault(v => v.Tag?.ToString() == tag?.ToString());

        internal virtual IEnumerable<View> All() { yield return this; }

        public void SetBackgroundResource(int resid) { Background = Resources.GetDrawable(resid); }
        public void SetBackgroundColor(Color color) { Background = new ColorDrawable(color); }
        public void SetBackgroundDrawable(Drawable drawable) { Background = drawable; }
        public void SetPadding(int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
        public void Invalidate() { }
        public void RequestLayout() { }
        public void RefreshDrawableState() { }
        public void SetMinimumHeight(int minHeight) { }
        public void Measure(int widthMeasureSpec, int heightMeasureSpec) { }
        public void Layout(int l, int t, int r, int b) { }
        public bool Post(Action action) { DeviceRuntime.Current.Post(action); return true; }

        public Bitmap GetDrawingCache(bool autoScale)
        {
            var bitmap = Bitmap.CreateBitmap(Width, Math.Max(1, Height), Bitmap.Config.Argb8888);
            Draw(new Canvas(bitmap));
            return bitmap;
        }

        public void DestroyDrawingCache() { }

        /// <summary>Draws the view's background, then its content, in the plain stacked layout.</summary>
        public virtual void Draw(Canvas canvas) => Android.Graphics.Render.Draw(this, canvas);

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; }
            public bool HasFocus { get; }
        }

        public class LongClickEventArgs : EventArgs
        {
            public bool Handled { get; set; } = true;
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(MotionEvent e) { Event = e; }
            public MotionEvent Event { get; }
            public bool Handled { get; set; } = true;
        }
    }

    public class MotionEvent : Java.Lang.Object
    {
        public float GetX() => X;
        public float GetY() => Y;
        public float X { get; set; }
        public float Y { get; set; }
        public MotionEventActions Action { get; set; }
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2
    }

    public class ViewGroup : View, IViewParent
    {
        readonly List<View> _children = new List<View>();

        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public ViewGroup(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ChildCount => _children.Count;
        public View GetChildAt(int index) => index >= 0 && index < _children.Count ? _children[index] : null;
        public IReadOnlyList<View> Children => _children;

        public virtual void AddView(View child) => AddView(child, _children.Count);
        public void AddView(View child, LayoutParams layoutParams) { child.LayoutParameters = layoutParams; AddView(child); }
        public virtual void AddView(View child, int index)
        {
            if (child.Parent is ViewGroup old)
                old.RemoveView(child);
            child.Parent = this;
            _children.Insert(index < 0 ? _children.Count : index, child);
        }
        public virtual void RemoveView(View child) { if (_children.Remove(child)) child.Parent = null; }
        public void RemoveViewAt(int index) => RemoveView(_children[index]);
        public virtual void RemoveAllViews() { foreach (var c in _children) c.Parent = null; _children.Clear(); }
        public int IndexOfChild(View child) => _children.IndexOf(child);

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

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int FillParent = -1;
            public const int WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public void SetMargins(int left, int top, int right, int bottom) { }
        }
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        string TitleFormatted { get; }
        bool IsVisible { get; }
        IMenuItem SetVisible(bool visible);
        IMenuItem SetTitle(string title);
        IMenuItem SetEnabled(bool enabled);
    }

    public interface IMenu
    {
        IMenuItem FindItem(int id);
        IMenuItem Add(int groupId, int itemId, int order, string title);
        IMenuItem Add(string title);
        int Size();
        IMenuItem GetItem(int index);
        void Clear();
    }

    /// <summary>The options menu the device shows, built from the app's menu files.</summary>
    public class Menu : Java.Lang.Object, IMenu
    {
        internal readonly List<Item> Items = new List<Item>();

        public IMenuItem FindItem(int id) => Items.FirstOrDefault(i => i.ItemId == id);
        public IMenuItem Add(int groupId, int itemId, int order, string title) { var i = new Item(itemId, title); Items.Add(i); return i; }
        public IMenuItem Add(string title) => Add(0, 0, 0, title);
        public int Size() => Items.Count;
        public IMenuItem GetItem(int index) => Items[index];
        public void Clear() => Items.Clear();

        internal class Item : Java.Lang.Object, IMenuItem
        {
            public Item(int id, string title) { ItemId = id; TitleFormatted = title; }
            public int ItemId { get; }
            public string TitleFormatted { get; private set; }
            public bool IsVisible { get; private set; } = true;
            public bool Enabled { get; private set; } = true;
            public IMenuItem SetVisible(bool visible) { IsVisible = visible; return this; }
            public IMenuItem SetTitle(string title) { TitleFormatted = title; return this; }
            public IMenuItem SetEnabled(bool enabled) { Enabled = enabled; return this; }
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
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2
    }

    public class InputMethodManager : Java.Lang.Object
    {
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) => true;
        public void ShowSoftInput(View view, int flags) { }
    }
}

namespace Android.Views.Animations
{
}
