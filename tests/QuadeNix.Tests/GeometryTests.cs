using Autodesk.Revit.DB;
using QuadeNix.Geometry;
using Xunit;

namespace QuadeNix.Tests;

public class GeometryTests
{
    [Fact]
    public void LinesWithTheSameEndPointsAreEqualAndAMovedOneIsNot()
    {
        var comparer = new LineComparer();
        var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(3, 0, 0));
        var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(3, 0, 0));
        var moved = Line.CreateBound(new XYZ(0, 1, 0), new XYZ(3, 1, 0));

        Assert.True(comparer.Equals(line, same));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(same));
        Assert.False(comparer.Equals(line, moved));
    }
}
