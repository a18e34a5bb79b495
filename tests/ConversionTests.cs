using System.Globalization;
using BelteVel.CustomClasses.Child;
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

        [Fact]
        public void PickLists_CoverTheConfiguredRanges()
        {
            Assert.Equal(Enumerable.Range(0, 9), HeightFeet.HeightFeetList.Select(i => i.Key));
            Assert.Equal(Enumerable.Range(0, 12), HeightInches.HeightInchList.Select(i => i.Key));
            Assert.Equal(240, HeightCenti.HeightCentiList.Count);
            Assert.Equal("1", HeightCenti.HeightCentiList[0].Title);
            Assert.Equal(320, WeightKg.WeightKgList.Last().Key);
            Assert.Equal(700, WeightPound.WeightPoundList.Count);
        }
    }
}
