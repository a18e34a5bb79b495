/*
 * Groups a counter and a System.Threading.Timer in one mutable object.
 */
using System.Threading;

namespace BelteVel.CustomClasses
{
    public class TimerState
    {
        public int counter;
        public Timer tmr;
    }
}
