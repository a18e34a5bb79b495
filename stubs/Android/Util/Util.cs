// Stand-in for Android.Util: the attribute set views are built with, and the log (written to standard error).
using System;

namespace Android.Util
{
    public interface IAttributeSet
    {
    }

    public static class Log
    {
        public static int Info(string tag, string msg) { Console.Error.WriteLine("I/" + tag + ": " + msg); return 0; }
    }
}
