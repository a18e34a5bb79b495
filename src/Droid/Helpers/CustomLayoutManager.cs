/*
 * A linear RecyclerView layout manager that reports it cannot scroll vertically; child layout
 * keeps the base behavior.
 */
using Android.Content;
using Android.Support.V7.Widget;

namespace BelteVel.Droid.Helpers
{
	public class CustomLayoutManager : LinearLayoutManager
	{
		public CustomLayoutManager(Context context, int orientation, bool reverseLayout) :
			base(context, orientation, reverseLayout)
		{
		}

		public override bool CanScrollVertically()
		{
			return false;
		}
		public override void OnLayoutChildren(RecyclerView.Recycler recycler, RecyclerView.State state)
		{
			base.OnLayoutChildren(recycler, state);
		}
	}
}
