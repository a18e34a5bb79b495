using Android.App;
using BelteVel.Models;

namespace BelteVel.Droid.Helpers
{
 public  class StateHelper : Application
    {

    }
}
