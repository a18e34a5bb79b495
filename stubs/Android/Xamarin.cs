// Stand-in for the Xamarin.Forms platform library's resource ids (Xamarin.Forms.Platform.Android.Resource);
// the app's Resource.UpdateIdValues assigns them.
namespace Xamarin.Forms.Platform.Android
{
    public partial class Resource
    {
    }
}
