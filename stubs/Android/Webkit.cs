// Stand-in for Android.Webkit's WebView (keeps the page it was asked to load) and the platform's own resource ids.
namespace Android.Webkit
{
    public class WebView : Android.Views.View
    {
        public WebView(Android.Content.Context context) : base(context) { }
        public string Url { get; private set; }
        public void LoadUrl(string url) { Url = url; }
    }
}

namespace Android
{
    public static class Resource
    {
        public static class Id
        {
            public const int Home = 16908332;
        }
    }
}
