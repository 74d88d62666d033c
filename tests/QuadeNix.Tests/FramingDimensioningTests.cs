using System.Linq;
using Autodesk.Revit.DB;
using QuadeNix.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using QuadeNix.Revit.FramingDimensioning.BusinessLogic.Measure;
using QuadeNix.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Xunit;

namespace QuadeNix.Tests;

public class FramingDimensioningTests
{
    [Fact]
    public void LinesRunningTheSameOrOppositeWayAreGroupedTogether()
    {
        var comparer = new ParallelLinesDirectionEqualityComparer();
        var along = Line.CreateBound(XYZ.Zero, new XYZ(2, 0, 0));
        var back = Line.CreateBound(new XYZ(5, 3, 0), new XYZ(1, 3, 0));
        var across = Line.CreateBound(XYZ.Zero, new XYZ(0, 4, 0));

        Assert.True(comparer.Equals(along, back));
        Assert.Equal(comparer.GetHashCode(along), comparer.GetHashCode(back));
        Assert.False(comparer.Equals(along, across));
        Assert.Equal(new[] { along, across }, new[] { along, back, across }.Distinct(comparer));
    }

    [Fact]
    public void MoveToKeepsDirectionAndLengthAndOnlySlopedIsSloped()
    {
        var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(new XYZ(1, 1, 0), new XYZ(4, 5, 0)) };

        measurement.MoveTo(new XYZ(10, 0, 2));

        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(10, 0, 2)));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(13, 4, 2)));
        Assert.False(measurement.IsSlopedStrFraming());
        measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
        Assert.True(measurement.IsSlopedStrFraming());
    }
}
