using BelteVel.CustomClasses;
using BelteVel.Models;
using Xunit;

namespace BelteVel.Tests
{
    public class ChildSilhouetteTests
    {
        static ChildSilhouette Grid(float x, float y) => new ChildSilhouette
        {
            WidthPixelsPerLine = 40,
            HeightPixelsPerLine = 50,
            ScreenMidPoint = 400,
            LastTouchX = x,
            LastTouchY = y,
            ChildId = 3,
            FrontSelectedDataPoints = new Dictionary<int, string>(),
            BackSelectedDataPoints = new Dictionary<int, string>()
        };

        [Fact]
        public void DataPoint_NumbersFrontAndBackCells()
        {
            Assert.Equal(36, Grid(100, 300).GetDataPoint());
            Assert.Equal(36, Grid(600, 300).GetDataPoint());
            Assert.Equal("Back", Grid(400, 0).IsFrontBack(0, true));
            Assert.Equal(string.Empty, Grid(100, 0).IsFrontBack(0, false));
        }

        [Fact]
        public void UpdatePoints_SelectsThenDeselectsWithMarks()
        {
            var grid = Grid(100, 300);
            var marks = new List<IdentificationMarkModel>();

            Assert.Equal(Tuple.Create("Front", 36), grid.UpdatePointsList(36, true, marks));
            var mark = Assert.Single(marks);
            Assert.Equal(3, mark.ChildId);
            Assert.True(grid.FrontSelectedDataPoints.ContainsKey(36));

            Assert.Equal(Tuple.Create(string.Empty, -1), grid.UpdatePointsList(36, true, marks));
            Assert.Empty(marks);
            Assert.Empty(grid.FrontSelectedDataPoints);

            var copy = grid.DeepCopy();
            Assert.Equal(Tuple.Create("Front", 36), copy.UpdatePointsList(36, true, marks));
            Assert.Empty(grid.FrontSelectedDataPoints);
        }

        [Fact]
        public void UpdatePoints_BackTapOnStoredMarkOnlyClearsIt()
        {
            var grid = Grid(600, 300);
            var marks = new List<IdentificationMarkModel> { new IdentificationMarkModel { FrontBack = "Back", DataPoint = 36 } };

            Assert.Equal(Tuple.Create(string.Empty, 36), grid.UpdatePointsList(36, true, marks));
            Assert.Empty(marks);
            Assert.Empty(grid.BackSelectedDataPoints);
            Assert.Equal(Tuple.Create(string.Empty, 36), grid.UpdatePointsList(36, false, marks));
        }
    }
}
