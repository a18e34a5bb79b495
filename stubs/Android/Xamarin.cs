// Stand-in for the Xamarin.Forms platform start-up call the app makes; the stand-in has no Forms pages to set up.
namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init(Android.Content.Context activity, Android.OS.Bundle bundle) { }
    }
}
