// Stand-in for Android.Graphics: bitmaps, canvas, paint, colours, matrices and PDF pages, drawn for real with
// SkiaSharp (JPEG and PNG encoding, PDF documents).
using System;
using System.Collections.Generic;
using System.IO;
using SkiaSharp;

namespace Android.Graphics
{
    public struct Color
    {
        public Color(int r, int g, int b) : this(r, g, b, 255) { }
        public Color(int r, int g, int b, int a) { R = (byte)r; G = (byte)g; B = (byte)b; A = (byte)a; }
        public Color(int argb) : this((argb >> 16) & 0xff, (argb >> 8) & 0xff, argb & 0xff, (argb >> 24) & 0xff) { }
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
        public byte A { get; }
        internal SKColor Sk => new SKColor(R, G, B, A);
        public static Color ParseColor(string colorString) => new Color((int)(colorString.Length == 7 ? 0xff000000 | Convert.ToUInt32(colorString.Substring(1), 16) : Convert.ToUInt32(colorString.Substring(1), 16)));

        public static Color Black => new Color(0, 0, 0);
        public static Color White => new Color(255, 255, 255);
        public static Color Transparent => new Color(0, 0, 0, 0);
        public static Color Gray => new Color(128, 128, 128);
        public static Color DarkGray => new Color(169, 169, 169);
        public static Color SlateGray => new Color(112, 128, 144);
        public static Color Orange => new Color(255, 165, 0);
    }

    public class Bitmap : Java.Lang.Object
    {
        /// <summary>The device's screen width in pixels; views are laid out to it.</summary>
        public const int ScreenWidth = 720;
        internal readonly SKBitmap Sk;

        internal Bitmap(SKBitmap bitmap) { Sk = bitmap; }

        public int Width => Sk.Width;
        public int Height => Sk.Height;

        public enum CompressFormat
        {
            Jpeg,
            Png,
            Webp
        }

        public class Config
        {
            public static readonly Config Argb8888 = new Config();
        }

        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            var bitmap = new SKBitmap(Math.Max(1, width), Math.Max(1, height));
            bitmap.Erase(SKColors.Transparent);
            return new Bitmap(bitmap);
        }

        /// <summary>A part of the source transformed by the matrix (rotation or scale).</summary>
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            var rect = SKRect.Create(x, y, width, height);
            var matrix = m?.Sk ?? SKMatrix.Identity;
            var bounds = matrix.MapRect(SKRect.Create(0, 0, width, height));
            var result = new SKBitmap(Math.Max(1, (int)Math.Round(bounds.Width)), Math.Max(1, (int)Math.Round(bounds.Height)));
            using (var canvas = new SKCanvas(result))
            {
                canvas.Translate(-bounds.Left, -bounds.Top);
                canvas.Concat(ref matrix);
                canvas.DrawBitmap(source.Sk, rect, SKRect.Create(0, 0, width, height));
            }
            return new Bitmap(result);
        }

        /// <summary>Encodes the bitmap (JPEG, PNG) to the stream.</summary>
        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            var skFormat = format == CompressFormat.Png ? SKEncodedImageFormat.Png : format == CompressFormat.Webp ? SKEncodedImageFormat.Webp : SKEncodedImageFormat.Jpeg;
            using (var image = SKImage.FromBitmap(Sk))
            using (var data = image.Encode(skFormat, quality))
            {
                data.SaveTo(stream);
            }
            return true;
        }

        public void Recycle() { }
    }

    public static class BitmapFactory
    {
        public class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }
            public int InSampleSize { get; set; } = 1;
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
        }

        static Bitmap Decode(SKCodec codec, Options options)
        {
            if (codec == null)
                return null;
            using (codec)
            {
                if (options != null)
                {
                    options.OutWidth = codec.Info.Width;
                    options.OutHeight = codec.Info.Height;
                    if (options.InJustDecodeBounds)
                        return null;
                }
                var bitmap = SKBitmap.Decode(codec);
                int sample = Math.Max(1, options?.InSampleSize ?? 1);
                if (sample > 1)
                    bitmap = bitmap.Resize(new SKImageInfo(Math.Max(1, bitmap.Width / sample), Math.Max(1, bitmap.Height / sample)), SKSamplingOptions.Default);
                return new Bitmap(bitmap);
            }
        }

        public static Bitmap DecodeFile(string pathName) => DecodeFile(pathName, null);
        public static Bitmap DecodeFile(string pathName, Options opts) => File.Exists(pathName) ? Decode(SKCodec.Create(pathName), opts) : null;
        public static Bitmap DecodeStream(Stream stream) => stream == null ? null : Decode(SKCodec.Create(stream), null);
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) => Decode(SKCodec.Create(new SKMemoryStream(new ReadOnlySpan<byte>(data, offset, length).ToArray())), null);
    }

    public class Matrix : Java.Lang.Object
    {
        internal SKMatrix Sk = SKMatrix.Identity;
        public bool PostRotate(float degrees) { Sk = Sk.PostConcat(SKMatrix.CreateRotationDegrees(degrees)); return true; }
    }

    public class Paint : Java.Lang.Object
    {
        public Paint() { }
        public Color Color { get; set; } = Color.Black;
    }

    public enum TypefaceStyle
    {
        Bold = 1
    }

    public class Typeface : Java.Lang.Object
    {
        public TypefaceStyle Style { get; private set; }
    }

    public class Rect : Java.Lang.Object
    {
        public Rect() { }
        public Rect(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
    }

    public class Canvas : Java.Lang.Object
    {
        internal readonly SKCanvas Sk;
        internal Canvas(SKCanvas canvas) { Sk = canvas; }
        public Canvas(Bitmap bitmap) { Sk = new SKCanvas(bitmap.Sk); }

        public void DrawColor(Color color) { Sk.DrawColor(color.Sk, SKBlendMode.SrcOver); }
        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) => Sk.DrawBitmap(bitmap.Sk, left, top);
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        public Rect Bounds { get; private set; } = new Rect();
        internal string Name;
        public virtual int IntrinsicWidth => -1;
        public virtual int IntrinsicHeight => -1;
        public void SetBounds(int left, int top, int right, int bottom) { Bounds = new Rect(left, top, right, bottom); }
        public virtual void Draw(Canvas canvas) { }
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color) { Color = color; }
        public Color Color { get; set; }
        public override void Draw(Canvas canvas) => canvas.DrawColor(Color);
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }
        public Bitmap Bitmap { get; }
        public override int IntrinsicWidth => Bitmap?.Width ?? -1;
        public override int IntrinsicHeight => Bitmap?.Height ?? -1;
        public override void Draw(Canvas canvas) { if (Bitmap != null) canvas.DrawBitmap(Bitmap, 0, 0, null); }
    }
}

namespace Android.Graphics
{
}

namespace Android.Graphics.Pdf
{
    /// <summary>A real PDF document: each page is drawn through SkiaSharp's PDF backend when the document is written.</summary>
    public class PdfDocument : Java.Lang.Object
    {
        readonly List<(PageInfo Info, SKPicture Picture)> _pages = new List<(PageInfo, SKPicture)>();

        public Page StartPage(PageInfo pageInfo) => new Page(pageInfo);

        public void FinishPage(Page page) => _pages.Add((page.Info, page.Finish()));

        public void WriteTo(Stream stream)
        {
            using (var document = SKDocument.CreatePdf(stream))
            {
                foreach (var (info, picture) in _pages)
                {
                    var canvas = document.BeginPage(info.PageWidth, info.PageHeight);
                    canvas.DrawPicture(picture);
                    document.EndPage();
                }
                document.Close();
            }
        }

        public void Close() { }

        public class Page
        {
            readonly SKPictureRecorder _recorder = new SKPictureRecorder();
            internal Page(PageInfo info)
            {
                Info = info;
                Canvas = new Canvas(_recorder.BeginRecording(SKRect.Create(info.PageWidth, info.PageHeight)));
            }
            internal PageInfo Info { get; }
            public Canvas Canvas { get; }
            internal SKPicture Finish() => _recorder.EndRecording();
        }

        public class PageInfo
        {
            PageInfo(int width, int height, int number) { PageWidth = Math.Max(1, width); PageHeight = Math.Max(1, height); PageNumber = number; }
            public int PageWidth { get; }
            public int PageHeight { get; }
            public int PageNumber { get; }

            public class Builder
            {
                readonly PageInfo _info;
                public Builder(int pageWidth, int pageHeight, int pageNumber) { _info = new PageInfo(pageWidth, pageHeight, pageNumber); }
                public PageInfo Create() => _info;
            }
        }
    }
}
