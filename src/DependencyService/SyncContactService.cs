using System;
using System.Threading;
using BelteVel.CustomClasses;
using BelteVel.Helpers;

namespace BelteVel.DependencyService
{
    /// <summary>
    /// Sends the stored contacts to the server as referrals on a timer while a parent is signed in.
    /// </summary>
    public class SyncContactService
    {
        public static readonly TimeSpan Interval = TimeSpan.FromMinutes(1);
        public static bool canContinue;

        static SyncContactService _Current;
        public static SyncContactService Current
        {
            get
            {
                if (_Current == null)
                {
                    _Current = new SyncContactService();
                }
                return _Current;
            }
        }

        TimerState _state;

        public void Start()
        {
            canContinue = true;
            if (_state != null)
                return;
            var state = new TimerState();
            state.tmr = new Timer(s =>
            {
                ((TimerState)s).counter++;
                BusinessHelper.Current.PushContactToSoldazo().Wait();
            }, state, TimeSpan.Zero, Interval);
            _state = state;
        }

        public void Stop()
        {
            canContinue = false;
            if (_state != null)
            {
                _state.tmr.Dispose();
                _state = null;
            }
        }
    }
}
