using System.Runtime.CompilerServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelteVel.Tests
{
    /// <summary>Gives the test run a fresh device data folder before any test touches it.</summary>
    static class TestDevice
    {
        [ModuleInitializer]
        internal static void Init()
        {
            var home = Path.Combine(Path.GetTempPath(), "beltevel-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("DEVICE_HOME", home);
            _ = Android.Device.PersonalFolder;
        }
    }
}
