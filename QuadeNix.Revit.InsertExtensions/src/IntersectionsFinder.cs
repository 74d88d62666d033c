using System;
using System.Collections.Generic;
using System.Linq;
using QuadeNix.Revit.InsertExtensions.Model.Base;
using QuadeNix.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;
using QuadeNix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;

namespace QuadeNix.Revit.InsertExtensions.Model;

/// <summary>
/// Finds the elements around a host whose location lines cross a line on one of the host's planes.
/// </summary>
public class IntersectionsFinder
{
    private const double Tolerance = 1e-6;

    public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
    {
        ElementHost = elementHost;
        Rule = rule;
        ElementSearcher = elementSearcher;
    }

    protected ElementHost ElementHost { get; }
    protected SDRule Rule { get; }
    protected IElementSearcher ElementSearcher { get; }

    /// <summary>
    /// Each found element with its transform, its moved location line, the crossing point and intersectionLine.
    /// </summary>
    public IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersections(
        Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections) =>
        GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections);

    protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>>
        GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
    {
        foreach (var (element, transform) in GetIntersectingElementsLight())
        {
            if ((element.Location as LocationCurve)?.Curve is not Line line)
                continue;
            var movedLine = (Line)line.CreateTransformed(transform);
            if (!intersectionSearchDirections.Any(d => movedLine.Direction.CrossProduct(d.Normalize()).GetLength() <= Tolerance))
                continue;
            var point = GetCrossing(movedLine, intersectionLine);
            if (point != null && elementPlanes.Any(p => Math.Abs((point - p.Origin).DotProduct(p.Normal)) <= Tolerance))
                yield return Tuple.Create(element, transform, movedLine, point, intersectionLine);
        }
    }

    protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight() =>
        ElementSearcher.GetAroundElements(ElementHost);

    // The point where two bound lines cross, or null where they are parallel or miss each other.
    private static XYZ GetCrossing(Line first, Line second)
    {
        XYZ p = first.GetEndPoint(0), u = first.GetEndPoint(1) - p;
        XYZ q = second.GetEndPoint(0), v = second.GetEndPoint(1) - q;
        var n = u.CrossProduct(v);
        if (n.GetLength() <= Tolerance)
            return null;
        var w = q - p;
        double nn = n.DotProduct(n);
        double s = w.CrossProduct(v).DotProduct(n) / nn;
        double t = w.CrossProduct(u).DotProduct(n) / nn;
        XYZ a = p + u * s, b = q + v * t;
        bool within = s >= -Tolerance && s <= 1 + Tolerance && t >= -Tolerance && t <= 1 + Tolerance;
        return within && a.IsAlmostEqualTo(b, Tolerance) ? a : null;
    }
}
