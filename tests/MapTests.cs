using BelteVel.Models;
using Xunit;

namespace BelteVel.Tests
{
    /// <summary>The offender and crime maps on the device, from the server's records around the fix.</summary>
    public class MapTests
    {
        static string[] Markers(string screen) => screen.Split('\n').Where(l => l.Trim().StartsWith("marker ")).Select(l => l.Trim()).ToArray();

        static void MapsTab()
        {
            ChildIdTests.Home();
            TestDevice.Do("location 47.6062 -122.3321", "tap tabMaps");
        }

        /// <summary>Opens the crime map, gives it a fix and searches from 1 January 2026.</summary>
        static string CrimeMapSince2026(string latLon) =>
            TestDevice.Do("tap btnCrimeMap", "permission allow", "location " + latLon, "tap txtFromDate", "date 2026-01-01", "tap btnSearch");

        [Fact]
        public void OffenderMap_ShowsOffendersWithinTheChosenRadius()
        {
            MapsTab();
            var map = TestDevice.Do("tap btnOffenderMap", "permission allow");
            Assert.Contains("fragment: SexOffenderFragment", map);
            var markers = Markers(map);
            Assert.Equal(3, markers.Length);
            Assert.Contains(markers, m => m.Contains("\"John Doe , no photo\"") && m.Contains("icon map_marker_photo_main"));
            Assert.Contains(markers, m => m.StartsWith("marker 47.6062,-122.3321 \"Your's Current Location\""));

            Assert.Equal(4, Markers(TestDevice.Do("pick dropDownOffenderDistance 2", "tap btnSearchOffender")).Length);
            Assert.Equal(3, Markers(TestDevice.Do("pick dropDownOffenderDistance 1", "tap btnSearchOffender")).Length);
        }

        [Fact]
        public void OffenderMap_WithoutFixShowsToast()
        {
            ChildIdTests.Home();
            var screen = TestDevice.Do("location 0 0", "tap tabMaps", "tap btnOffenderMap", "permission allow");
            Assert.Contains("toast: Unable to determine your location. Please check your device location settings", screen);
            Assert.Contains("fragment: MapsFragment", screen);
        }

        [Fact]
        public void CrimeMap_FiltersByTypeAndDate()
        {
            MapsTab();
            var map = CrimeMapSince2026("47.6062 -122.3321");
            Assert.Equal(5, Markers(map).Length);
            var theft = Markers(TestDevice.Do("pick spinner 7", "tap btnSearch"));
            Assert.Equal("marker 47.6097,-122.3331 \"Theft\" \"Date : 2026-11-02; Address : 400 Pine St, Seattle, WA\" icon map_marker_Theft", Assert.Single(theft));

            var recent = Markers(TestDevice.Do("pick spinner 0", "tap txtFromDate", "date 2026-10-01", "tap txtToDate", "date 2026-11-30", "tap btnSearch"));
            Assert.Equal(2, recent.Length);
            Assert.All(recent, m => Assert.Matches("Date : 2026-1[01]", m));
        }

        [Fact]
        public void CrimeMap_FixOutsideNorthAmericaUsesTheFallbackPoint()
        {
            MapsTab();
            var markers = Markers(CrimeMapSince2026("51.5 -0.12"));
            Assert.Equal(3, markers.Length);
            Assert.All(markers, m => Assert.Contains(", TX\"", m));
        }

        [Fact]
        public void CrimeMap_FailedFetchShowsTheCachedResult()
        {
            MapsTab();
            CrimeMapSince2026("47.6062 -122.3321");
            Assert.Equal(5, IdentityModel.Current.CrimeData.crimes.Count);
            Environment.SetEnvironmentVariable("AMBER_API_URL", "http://127.0.0.1:9/");
            try
            {
                Assert.Equal(5, Markers(TestDevice.Do("tap btnSearch")).Length);
                IdentityModel.Current.CrimeData = null;
                var screen = TestDevice.Do("tap btnSearch");
                Assert.Contains("toast: Unable to load data", screen);
            }
            finally
            {
                TestServer.Use();
            }
        }
    }
}
