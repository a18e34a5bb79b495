using Android.App;
using BelteVel.Models;

namespace BelteVel.Droid.Helpers
{
 public  class StateHelper : Application
    {
        /// <summary>
        /// The signed-in parent's id, or 0 when nobody is signed in.
        /// </summary>
        public static long ParentId
        {
            get { return IdentityModel.Current?.Parent?.ParentId ?? 0; }
        }

    }
}
