/*
 * Returns a new error drawable on each read, bounded to a square whose side is its intrinsic
 * width, so it is ready to draw.
 */
using Android.App;
using Android.Graphics.Drawables;

namespace BelteVel.Droid.Helpers
{
	public static class CustomAmberDrawables
	{
		public static Drawable ErrorIcon
		{
			get
			{
				var drawable = Application.Context.Resources.GetDrawable(BelteVel.Droid.Resource.Drawable.error);
				drawable.SetBounds(0, 0, drawable.IntrinsicWidth, drawable.IntrinsicWidth);

				return drawable;
			}
		}
	}
}
