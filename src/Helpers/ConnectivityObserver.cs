using System;
using ZW.Mobile.Common.Interfaces;
namespace BelteVel.Helpers
{
    public class ConnectivityObserver : IConnectivityObserver
    {
        static ConnectivityObserver _Current;
        public static ConnectivityObserver Current
        {
            get
            {
                if (_Current == null)
                {
                    return new ConnectivityObserver();
                }

                return _Current;
            }
        }

        public bool IsInternetAndServiceAvailable => true;

        public bool IsInternetAvailable { get; set; } = true;
        public bool IsServiceRunning { get; set; } = true;

        public bool CheckForServiceAvailability(TimeSpan ts)
        {
            return true;
        }

        public void Register(IConnectionDependent connectionDependent)
        {

        }

        public void Start()
        {

        }

        public void Unregister(IConnectionDependent connectionDependent)
        {

        }
    }
}
