/*
 * A FileProvider subclass that adds nothing beyond a parameterless constructor.
 */
using Android.Support.V4.Content;

namespace BelteVel.Droid.Helpers
{
	public class GenericFileProvider : FileProvider
	{
		public GenericFileProvider()
		{
		}
	}
}
