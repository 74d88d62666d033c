using Autodesk.Revit.DB;

namespace QuadeNix.Geometry.Extensions;

public static class LineExtensions
{
    /// <summary>
    /// The same line moved so that it starts at point.
    /// </summary>
    public static Line MoveTo(this Line line, XYZ point)
    {
        return Line.CreateBound(point, point + (line.GetEndPoint(1) - line.GetEndPoint(0)));
    }
}
