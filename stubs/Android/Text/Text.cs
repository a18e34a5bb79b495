// Stand-in for Android.Text: text change events, spannable text with clickable spans, movement methods, input types.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;

namespace Android.Text
{
    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(string text, int start, int before, int after) { Text = text; Start = start; BeforeCount = before; AfterCount = after; }
        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }
        public IEditable Editable { get; }
    }

    public interface ICharSequence
    {
    }

    public interface ISpanned : ICharSequence
    {
    }

    public interface IEditable : ICharSequence
    {
    }

    public class Editable : Java.Lang.Object, IEditable
    {
        readonly string _text;
        public Editable(string text) { _text = text; }
        public override string ToString() => _text;
    }

    [Flags]
    public enum SpanTypes
    {
        ExclusiveExclusive = 33
    }

    [Flags]
    public enum InputTypes
    {
        ClassText = 1,
        TextVariationPassword = 128
    }

    public class SpannableString : Java.Lang.Object, ISpanned
    {
        readonly string _text;
        internal readonly List<(object Span, int Start, int End)> Spans = new List<(object, int, int)>();
        public SpannableString(string text) { _text = text ?? string.Empty; }
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags) => Spans.Add((what, start, end));
        public override string ToString() => _text;
    }
}

namespace Android.Text.Method
{
    public interface IMovementMethod
    {
    }

    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        public static readonly LinkMovementMethod Instance = new LinkMovementMethod();
    }
}

namespace Android.Text.Style
{
    public abstract class ClickableSpan : Java.Lang.Object
    {
        public abstract void OnClick(View widget);
    }
}
