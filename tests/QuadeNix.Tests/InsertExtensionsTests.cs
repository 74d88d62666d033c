using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using QuadeNix.Revit.InsertExtensions.Model;
using QuadeNix.Revit.InsertExtensions.Model.Base;
using QuadeNix.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace QuadeNix.Tests;

public class InsertExtensionsTests
{
    private class Searcher : IElementSearcher
    {
        public List<Tuple<Element, Transform>> Found { get; } = new();
        public int Calls { get; private set; }

        public IEnumerable<Tuple<Element, Transform>> GetAroundElements(ElementHost elementHost)
        {
            Calls++;
            return Found;
        }
    }

    private class ProbeFinder : CachedIntersectionFinder
    {
        public ProbeFinder(IElementSearcher searcher) : base(new ElementHost(new Element()), null, searcher) { }
        public IEnumerable<Tuple<Element, Transform>> Light() => GetIntersectingElementsLight();
    }

    private static Element Standing(XYZ start, XYZ end) =>
        new Element { Location = new LocationCurve(Line.CreateBound(start, end)) };

    private static readonly Line XLine = Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0));
    private static readonly List<Plane> Planes = new()
    {
        Plane.CreateByNormalAndOrigin(XYZ.BasisX, new XYZ(2, 0, 0)),
        Plane.CreateByNormalAndOrigin(XYZ.BasisX, new XYZ(6, 0, 0)),
    };
    private static readonly List<XYZ> Up = new() { XYZ.BasisZ };

    [Fact]
    public void CachedFinderSearchesOnceAndKeepsTheLightResultApart()
    {
        var searcher = new Searcher();
        var atTwo = Standing(new XYZ(2, 0, -1), new XYZ(2, 0, 1));
        var atSix = Standing(new XYZ(6, 5, -1), new XYZ(6, 5, 1));
        searcher.Found.Add(Tuple.Create(atTwo, Transform.Identity));
        searcher.Found.Add(Tuple.Create(atSix, Transform.Identity));
        var finder = new ProbeFinder(searcher);

        var first = finder.FindIntersections(XLine, Planes, Up);
        var other = finder.FindIntersections(Line.CreateBound(new XYZ(0, 5, 0), new XYZ(10, 5, 0)), Planes, Up);

        Assert.Same(first, other);
        Assert.Equal(new[] { atTwo }, first.Select(t => t.Item1));
        Assert.Equal(new[] { atTwo, atSix }, finder.Light().Select(t => t.Item1));
        Assert.Equal(1, searcher.Calls);
    }

    [Fact]
    public void FinderKeepsOnlyElementsCrossingTheLineOnAPlaneAlongASearchDirection()
    {
        var searcher = new Searcher();
        var hit = Standing(new XYZ(2, 0, -1), new XYZ(2, 0, 1));
        var moved = Standing(new XYZ(0, 0, -1), new XYZ(0, 0, 1));
        var misses = Standing(new XYZ(2, 5, -1), new XYZ(2, 5, 1));
        var offPlane = Standing(new XYZ(4, 0, -1), new XYZ(4, 0, 1));
        var across = Standing(new XYZ(2, -1, 0), new XYZ(2, 1, 0));
        foreach (var element in new[] { hit, misses, offPlane, across })
            searcher.Found.Add(Tuple.Create(element, Transform.Identity));
        searcher.Found.Add(Tuple.Create(moved, Transform.CreateTranslation(new XYZ(6, 0, 0))));

        var found = new IntersectionsFinder(new ElementHost(new Element()), null, searcher)
            .FindIntersections(XLine, Planes, Up).ToList();

        Assert.Equal(new[] { hit, moved }, found.Select(t => t.Item1));
        Assert.True(found[0].Item4.IsAlmostEqualTo(new XYZ(2, 0, 0)));
        Assert.True(found[1].Item4.IsAlmostEqualTo(new XYZ(6, 0, 0)));
        Assert.True(found[1].Item3.GetEndPoint(0).IsAlmostEqualTo(new XYZ(6, 0, -1)));
        Assert.Same(XLine, found[1].Item5);
    }
}
