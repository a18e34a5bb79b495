// Builds views from a layout file's elements by tag, as Android's inflater does, setting the attributes the device
// keeps (id, text, hint, tag, visibility, enabled, checked, orientation, background colour, src) and android:onClick.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;

namespace Android.Views
{
    static class Inflation
    {
        static readonly Dictionary<string, Type> Cache = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        static Type TypeOf(string tag)
        {
            if (Cache.TryGetValue(tag, out var cached))
                return cached;
            var names = tag.Contains('.') ? new[] { tag } : new[] { "Android.Widget." + tag, "Android.Views." + tag };
            var type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch { return new Type[0]; } })
                .FirstOrDefault(t => typeof(View).IsAssignableFrom(t) && names.Any(n => string.Equals(t.FullName?.Replace('+', '.'), n, StringComparison.OrdinalIgnoreCase)));
            if (type == null)
                throw new InvalidOperationException("Binary XML file: Error inflating class " + tag);
            return Cache[tag] = type;
        }

        static string A(XElement e, string name) => (string)e.Attribute(Resources.AndroidNs + name);

        public static View Build(Context context, XElement element)
        {
            var tag = element.Name.LocalName;
            if (tag == "include")
                return Build(context, Resources.LoadXml("layout", ((string)element.Attribute("layout")).Split('/').Last()));
            var type = TypeOf(tag == "fragment" ? "FrameLayout" : tag);
            var view = (View)(type.GetConstructor(new[] { typeof(Context) })?.Invoke(new object[] { context })
                ?? type.GetConstructor(new[] { typeof(Context), typeof(Android.Util.IAttributeSet) }).Invoke(new object[] { context, null }));
            var id = A(element, "id");
            if (id != null)
                view.Id = Resources.IdOf("Id", id.Substring(id.IndexOf('/') + 1));
            var text = A(element, "text");
            if (text != null && view is TextView tv)
                tv.Text = Resources.System.ResolveText(text);
            var hint = A(element, "hint");
            if (hint != null && view is TextView th)
                th.Hint = Resources.System.ResolveText(hint);
            var tagValue = A(element, "tag");
            if (tagValue != null)
                view.Tag = Resources.System.ResolveText(tagValue);
            switch (A(element, "visibility"))
            {
                case "gone": view.Visibility = ViewStates.Gone; break;
                case "invisible": view.Visibility = ViewStates.Invisible; break;
            }
            if (A(element, "enabled") == "false")
                view.Enabled = false;
            if (A(element, "checked") == "true" && view is CompoundButton cb)
                cb.Checked = true;
            if (A(element, "orientation") == "horizontal" && view is LinearLayout ll)
                ll.Orientation = Orientation.Horizontal;
            if (A(element, "inputType")?.Contains("Password") == true && view is TextView tp)
                tp.InputType = Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationPassword;
            var background = A(element, "background");
            if (background != null && background.StartsWith("#"))
                view.Background = new ColorDrawable(Color.ParseColor(background));
            var src = A(element, "src");
            if (src != null && src.StartsWith("@drawable/") && view is ImageView iv)
                iv.SetImageResource(Resources.IdOf("Drawable", src.Substring(10)));
            view.OnClickMethod = A(element, "onClick");
            if (view is ViewGroup group)
                foreach (var child in element.Elements())
                    group.AddView(Build(context, child));
            return view;
        }
    }
}
