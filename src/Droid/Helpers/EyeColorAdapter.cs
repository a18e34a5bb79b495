/*
 * An empty class with only a parameterless constructor and no behavior.
 */
namespace BelteVel.Droid.Helpers
{
	public class EyeColorAdapter
	{
		public EyeColorAdapter()
		{
		}
	}
}
