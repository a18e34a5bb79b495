// The device's plain rendering: views are stacked top to bottom at the screen's width (a horizontal LinearLayout shares
// its width among its children); each draws its background, its text or its bitmap.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using SkiaSharp;

namespace Android.Graphics
{
    static class Render
    {
        const float LineHeight = 22, TextSize = 16, MaxImageHeight = 240;

        internal static void Text(SKCanvas canvas, string text, float x, float y, Color color, float size, bool bold)
        {
            using (var font = Font(bold, size))
            using (var paint = new SKPaint { Color = color.Sk, IsAntialias = true })
                canvas.DrawText(text ?? string.Empty, x, y, font, paint);
        }

        static SKFont Font(bool bold, float size) => new SKFont(SKTypeface.FromFamilyName(null, bold ? SKFontStyle.Bold : SKFontStyle.Normal), size);

        static bool Laid(View v) => v.Visibility != ViewStates.Gone;

        /// <summary>The text's lines as drawn: each line broken at the last space that fits the width, or mid-word when none does.</summary>
        static List<string> Wrap(TextView t, float width)
        {
            var pieces = new List<string>();
            width -= t.PaddingLeft + t.PaddingRight + 4;
            using (var font = Font(t.Typeface?.Style == TypefaceStyle.Bold, TextSize))
                foreach (var line in (t.Text ?? string.Empty).Split('\n'))
                {
                    var rest = line;
                    do
                    {
                        int n = Math.Min(rest.Length, Math.Max(1, font.BreakText(rest, width)));
                        if (n < rest.Length && rest.LastIndexOf(' ', n) > 0)
                            n = rest.LastIndexOf(' ', n) + 1;
                        pieces.Add(rest.Substring(0, n).TrimEnd());
                        rest = rest.Substring(n);
                    } while (rest.Length > 0);
                }
            return pieces;
        }

        static float ImageHeight(Bitmap b, float width) => b == null ? 0 : Math.Min(MaxImageHeight, b.Height * Math.Min(1, width / b.Width));

        internal static int HeightOf(View view) => (int)Math.Ceiling(Measure(view, Bitmap.ScreenWidth));

        static float Measure(View view, float width)
        {
            if (view == null || !Laid(view))
                return 0;
            float h;
            switch (view)
            {
                case LinearLayout l when l.Orientation == Orientation.Horizontal:
                    var shown = l.Children.Where(Laid).ToList();
                    h = shown.Count == 0 ? 0 : shown.Max(c => Measure(c, width / shown.Count));
                    break;
                case ViewGroup g:
                    h = g.Children.Sum(c => Measure(c, width));
                    break;
                case TextView t:
                    h = Wrap(t, width).Count * LineHeight + 6;
                    break;
                case ImageView i:
                    h = ImageHeight((i.Drawable as BitmapDrawable)?.Bitmap, width);
                    break;
                default:
                    h = 0;
                    break;
            }
            return h + view.PaddingTop + view.PaddingBottom;
        }

        /// <summary>Draws the view itself whatever its own visibility, as View.Draw does; its hidden children keep their space.</summary>
        internal static void Draw(View view, Canvas canvas) => Draw(view, canvas.Sk, 0, 0, canvas.Sk.LocalClipBounds.Width > 0 ? Math.Min(canvas.Sk.LocalClipBounds.Width, Bitmap.ScreenWidth) : Bitmap.ScreenWidth, true);

        static float Draw(View view, SKCanvas canvas, float x, float y, float width, bool root = false)
        {
            if (!Laid(view) && !root)
                return 0;
            float height = Measure(view.Visibility == ViewStates.Gone ? null : view, width);
            if (view.Visibility != ViewStates.Visible && !root)
                return height;
            if (view.Background is ColorDrawable cd)
                using (var p = new SKPaint { Color = cd.Color.Sk })
                    canvas.DrawRect(SKRect.Create(x, y, width, height), p);
            float top = y + view.PaddingTop, left = x + view.PaddingLeft;
            switch (view)
            {
                case LinearLayout l when l.Orientation == Orientation.Horizontal:
                    var shown = l.Children.Where(Laid).ToList();
                    for (int i = 0; i < shown.Count; i++)
                        Draw(shown[i], canvas, left + i * width / shown.Count, top, width / shown.Count);
                    break;
                case ViewGroup g:
                    foreach (var child in g.Children)
                        top += Draw(child, canvas, left, top, width);
                    break;
                case TextView t:
                    var bold = t.Typeface?.Style == TypefaceStyle.Bold;
                    foreach (var line in Wrap(t, width))
                    {
                        top += LineHeight;
                        Text(canvas, line, left + 2, top - 6, t.CurrentTextColor, TextSize, bold);
                    }
                    break;
                case ImageView i when (i.Drawable as BitmapDrawable)?.Bitmap is Bitmap b:
                    var h = ImageHeight(b, width);
                    var w = b.Width * h / b.Height;
                    canvas.DrawBitmap(b.Sk, SKRect.Create(left, top, w, h));
                    break;
            }
            return height;
        }
    }
}
