using System.Globalization;
using BelteVel.Helpers;
using Xunit;

namespace BelteVel.Tests
{
    public class ConversionTests
    {
        public ConversionTests()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void Height_ShowsCentimetresOrFeetAndInches()
        {
            Assert.Equal("124cm", ConversionHelper.GetHeight(true, "124"));
            Assert.Equal("4ft 1in", ConversionHelper.GetHeight(false, "124"));
            Assert.Equal(124, ConversionHelper.FeetInchestoInches(4, 1));
        }

        [Fact]
        public void Weight_ShowsKilogramsOrPounds()
        {
            Assert.Equal("35.38 Kgs", ConversionHelper.GetWeight(true, "35.3802"));
            Assert.Equal("78 lbs", ConversionHelper.GetWeight(false, "35.3802"));
            Assert.Equal(35.38, ConversionHelper.PoundstoKgs(78), 2);
        }
    }
}
