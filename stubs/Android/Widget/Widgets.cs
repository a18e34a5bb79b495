// Stand-in for Android.Widget: text, buttons, images, layouts, compound buttons, number pickers, date pickers and
// toasts. Widgets keep their state and raise their events as the user's commands change them.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        string _text = string.Empty;

        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
        public TextView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public virtual string Text
        {
            get { return _text; }
            set
            {
                var old = _text;
                var text = value ?? string.Empty;
                _spans = null;
                BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(old, 0, old.Length, text.Length));
                _text = text;
                Error = null;
                TextChanged?.Invoke(this, new TextChangedEventArgs(text, 0, old.Length, text.Length));
                AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(new Editable(text)));
            }
        }

        SpannableString _spans;

        public ISpanned TextFormatted
        {
            get { return _spans ?? new SpannableString(_text); }
            set { Text = value?.ToString(); _spans = value as SpannableString; }
        }

        /// <summary>A tap on text with clickable spans runs them, as a link tap does.</summary>
        internal override void OnClicked()
        {
            if (_spans != null && MovementMethod != null)
                foreach (var span in _spans.Spans)
                    (span.Span as Android.Text.Style.ClickableSpan)?.OnClick(this);
        }
        public string Hint { get; set; }
        public string Error { get; set; }
        public InputTypes InputType { get; set; }
        public Typeface Typeface { get; private set; }
        public Color CurrentTextColor { get; private set; } = Color.Black;
        public Android.Text.Method.IMovementMethod MovementMethod { get; set; }
        public int MaxLines { get; private set; }
        public Drawable CompoundRight { get; private set; }

        public void SetError(string error, Drawable icon) { Error = error; }
        public void SetTextColor(Color color) { CurrentTextColor = color; }
        public void SetTypeface(Typeface tf, TypefaceStyle style) { Typeface = tf; }
        public void SetMaxLines(int maxLines) { MaxLines = maxLines; }
        public void SetSingleLine() { MaxLines = 1; }
        public void SetCompoundDrawables(Drawable left, Drawable top, Drawable right, Drawable bottom) { CompoundRight = right; }
        public void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom) { CompoundRight = right == 0 ? null : Resources.GetDrawable(right); }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public EditText(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
        public EditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr) { }
        public EditText(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public Drawable Drawable { get; private set; }
        public void SetImageBitmap(Bitmap bm) { Drawable = bm == null ? null : new BitmapDrawable(bm); }
        public void SetImageResource(int resId) { Drawable = resId == 0 ? null : Resources.GetDrawable(resId); }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }
    }

    public class CompoundButton : Button
    {
        bool _checked;
        public CompoundButton(Context context) : base(context) { }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value)
                    return;
                _checked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public void Toggle() { Checked = !Checked; }

        internal override void OnClicked() { Toggle(); }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
    }

    public class Switch : CompoundButton
    {
        public Switch(Context context) : base(context) { }
    }

    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public Orientation Orientation { get; set; } = Orientation.Vertical;
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
    }

    public class NumberPicker : LinearLayout
    {
        int _value;
        readonly EditText _input;
        // Read by the app through reflection, as on Android.
        Paint mSelectorWheelPaint = new Paint();
        Drawable mSelectionDivider = new ColorDrawable(Color.Gray);

        public NumberPicker(Context context) : base(context)
        {
            _input = new EditText(context);
            AddView(_input);
        }

        public event EventHandler<ValueChangeEventArgs> ValueChanged;

        int _min, _max;

        public int MinValue
        {
            get { return _min; }
            set { _min = value; if (_value < _min) Value = _min; }
        }

        public int MaxValue
        {
            get { return _max; }
            set { _max = value; if (_value > _max) Value = _max; }
        }
        public bool WrapSelectorWheel { get; set; } = true;
        public string[] DisplayedValues { get; set; }

        public int Value
        {
            get { return _value; }
            set
            {
                var old = _value;
                _value = Math.Max(MinValue, Math.Min(MaxValue, value));
                _input.Text = Shown;
                if (old != _value)
                    ValueChanged?.Invoke(this, new ValueChangeEventArgs(old, _value));
            }
        }

        /// <summary>What the picker shows for its value.</summary>
        public string Shown => DisplayedValues != null && _value - MinValue >= 0 && _value - MinValue < DisplayedValues.Length ? DisplayedValues[_value - MinValue] : _value.ToString();

        public class ValueChangeEventArgs : EventArgs
        {
            public ValueChangeEventArgs(int oldVal, int newVal) { OldVal = oldVal; NewVal = newVal; }
            public int OldVal { get; }
            public int NewVal { get; }
        }
    }

    public class DatePicker : FrameLayout
    {
        public DatePicker(Context context) : base(context) { }
        public int Year { get; private set; }
        /// <summary>Zero-based, as on Android.</summary>
        public int Month { get; private set; }
        public int DayOfMonth { get; private set; }
        /// <summary>Milliseconds since 1970; 0 means no limit.</summary>
        public long MaxDate { get; set; }
        public void UpdateDate(int year, int month, int dayOfMonth) { Year = year; Month = month; DayOfMonth = dayOfMonth; }
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1
    }

    public class Toast : Java.Lang.Object
    {
        public string Text { get; private set; }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { Text = text };
        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast { Text = Android.Content.Res.Resources.System.GetString(resId) };

        public void Show() => DeviceRuntime.Current.ShowToast(Text);
    }
}
