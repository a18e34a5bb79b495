using Android.OS;
using Android.Views;
using BelteVel.Models;

namespace BelteVel.Droid.Fragments.CreateId
{
    /// <summary>
    /// Base of the create-ID steps: the child being built and the Next menu item that runs the
    /// step's _onNextClick.
    /// </summary>
    public class _CreateIdFragmentBase : _FragmentBase
    {
        protected ChildModel _child;
        protected System.Action _onNextClick;

        public _CreateIdFragmentBase() : this(null)
        {
        }

        public _CreateIdFragmentBase(ChildModel child)
        {
            _child = child ?? new ChildModel();
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.amber_createid_menus, menu);
            BaseOnCreateOptionsMenu(menu, inflater);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.menu_next_step)
            {
                _onNextClick?.Invoke();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
