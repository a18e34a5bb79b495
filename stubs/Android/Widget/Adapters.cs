// Stand-in for Android.Widget adapters and adapter views (Spinner): rows come from the adapter's GetView,
// a selection raises ItemSelected.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public interface IAdapter
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface ISpinnerAdapter : IAdapter
    {
    }

    /// <summary>A plain object carried where Android hands back a Java object; its text is the object's.</summary>
    public class ObjectWrapper : Java.Lang.Object
    {
        public ObjectWrapper(object value) { Value = value; }
        public object Value { get; }
        public override string ToString() => Value?.ToString();
    }

    public abstract class BaseAdapter : Java.Lang.Object, ISpinnerAdapter
    {
        internal event EventHandler Changed;
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public class ArrayAdapter : BaseAdapter
    {
        protected readonly Context _context;
        protected readonly int _resource;
        internal readonly List<object> Items = new List<object>();

        public ArrayAdapter(Context context, int resource) { _context = context; _resource = resource; }

        public Context Context => _context;
        public override int Count => Items.Count;
        public override Java.Lang.Object GetItem(int position) => Items[position] as Java.Lang.Object ?? new ObjectWrapper(Items[position]);
        public override long GetItemId(int position) => position;

        /// <summary>Inflates the row layout and shows the item's text in its text view.</summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = LayoutInflater.From(_context).Inflate(_resource, null, false);
            var text = view as TextView ?? (view as ViewGroup)?.Children.OfType<TextView>().FirstOrDefault();
            if (text != null)
                text.Text = Items[position]?.ToString();
            return view;
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int resource, IList<T> objects) : base(context, resource) { Items.AddRange(objects.Cast<object>()); }

        public new T GetItem(int position) => (T)Items[position];
    }

    public abstract class AdapterView : ViewGroup
    {
        public const int InvalidPosition = -1;
        IAdapter _adapter;
        int _selected = InvalidPosition;

        protected AdapterView(Context context) : base(context) { }

        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        public IAdapter RawAdapter => _adapter;

        protected void SetRawAdapter(IAdapter adapter)
        {
            _adapter = adapter;
            _selected = InvalidPosition;
            if (adapter is BaseAdapter b)
                b.Changed += (s, e) => Rebuild();
            Rebuild();
        }

        /// <summary>The rows the adapter gives, as children.</summary>
        internal virtual void Rebuild()
        {
            RemoveAllViews();
            if (_adapter == null)
                return;
            if (_selected >= _adapter.Count)
                _selected = _adapter.Count - 1;
            if (this is Spinner)
            {
                if (_adapter.Count > 0)
                {
                    if (_selected < 0)
                        SetSelection(0);
                    else
                        AddView(_adapter.GetView(_selected, null, this));
                }
                return;
            }
            for (int i = 0; i < _adapter.Count; i++)
                AddView(_adapter.GetView(i, null, this));
        }

        public int SelectedItemPosition => _selected;
        public Java.Lang.Object SelectedItem => _selected >= 0 && _adapter != null && _selected < _adapter.Count ? _adapter.GetItem(_selected) : null;
        public long SelectedItemId => _selected >= 0 && _adapter != null && _selected < _adapter.Count ? _adapter.GetItemId(_selected) : long.MinValue;
        public View SelectedView => this is Spinner && ChildCount > 0 ? GetChildAt(0) : null;

        /// <summary>Selects a position; a change raises ItemSelected, as the platform does after layout.</summary>
        public void SetSelection(int position)
        {
            if (_adapter == null || position < 0 || position >= _adapter.Count)
                return;
            bool changed = position != _selected;
            _selected = position;
            if (this is Spinner)
            {
                RemoveAllViews();
                AddView(_adapter.GetView(position, null, this));
            }
            if (changed)
                DeviceRuntime.Current.Post(() => ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, SelectedView, position, _adapter.GetItemId(position))));
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    public class Spinner : AdapterView
    {
        public Spinner(Context context) : base(context) { }
        public ISpinnerAdapter Adapter
        {
            get { return (ISpinnerAdapter)RawAdapter; }
            set { SetRawAdapter(value); }
        }
    }
}
