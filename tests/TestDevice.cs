using System.Runtime.CompilerServices;
using BelteVel.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelteVel.Tests
{
    /// <summary>Gives the test run a fresh device data folder, and drives the app on the device stand-in.</summary>
    static class TestDevice
    {
        static readonly Lazy<Android.DeviceShell> Shell = new Lazy<Android.DeviceShell>(() =>
        {
            TestServer.Use();
            var shell = new Android.DeviceShell(new StringWriter());
            shell.Boot(typeof(BelteVel.Droid.Resource));
            return shell;
        });

        [ModuleInitializer]
        internal static void Init()
        {
            var home = Path.Combine(Path.GetTempPath(), "beltevel-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("DEVICE_HOME", home);
            _ = Android.Device.PersonalFolder;
        }

        /// <summary>Runs device commands, one a line, and returns the screen after the last.</summary>
        public static string Do(params string[] commands)
        {
            var shell = Shell.Value;
            foreach (var command in commands)
                shell.Execute(command);
            return shell.Screen();
        }

        /// <summary>Starts the app from its launcher with the given identity.</summary>
        public static string Start(IdentityModel identity)
        {
            TestServer.Use();
            IdentityModel.Current = identity;
            return Do("start MainActivity");
        }
    }
}
