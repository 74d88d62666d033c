using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using QuadeNix.BimCore.Services.ElementProviders;
using QuadeNix.CommonControls.HelperClasses;
using QuadeNix.ElementExtentions.StorageClasses;
using QuadeNix.Geometry;
using QuadeNix.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using QuadeNix.GeometryAnalyzer.Models;
using QuadeNix.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using QuadeNix.Revit.FramingDimensioning.BusinessLogic.Measure;
using QuadeNix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using QuadeNix.Revit.InsertExtensions.Model;
using QuadeNix.Revit.InsertExtensions.Model.Base;

namespace QuadeNix.Examples;

public static class Program
{
    public static void Main()
    {
        Console.WriteLine("== 002 FramingDimensioning");
        var lines = new[]
        {
            Line.CreateBound(XYZ.Zero, new XYZ(4, 0, 0)),
            Line.CreateBound(new XYZ(0, 2, 0), new XYZ(-3, 2, 0)),
            Line.CreateBound(XYZ.Zero, new XYZ(0, 0, 3)),
        };
        Console.WriteLine($"directions among 3 lines: {lines.Distinct(new ParallelLinesDirectionEqualityComparer()).Count()}");
        var measurement = new MeasurementBase { MeasureLine = lines[0] };
        measurement.MoveTo(new XYZ(1, 1, 1));
        Console.WriteLine($"moved measure line: {measurement.MeasureLine.GetEndPoint(0)} -> {measurement.MeasureLine.GetEndPoint(1)}");

        Console.WriteLine("== 003 BimCore.Services");
        var doc = new Document();
        doc.Add(new Wall());
        doc.Add(new Dimension());
        doc.Add(new Wall());
        var walls = new ElementsProviderOfType(typeof(Wall)).Provide(doc);
        Console.WriteLine($"walls: {string.Join(", ", walls.Select(w => w.Id))}");

        Console.WriteLine("== 009 Geometry");
        var comparer = new LineComparer();
        Console.WriteLine($"same end points equal: {comparer.Equals(lines[0], Line.CreateBound(XYZ.Zero, new XYZ(4, 0, 0)))}");
        Console.WriteLine($"reversed line equal: {comparer.Equals(lines[0], Line.CreateBound(new XYZ(4, 0, 0), XYZ.Zero))}");

        Console.WriteLine("== 010 ElementExtentions");
        var data = new InsertedElementData();
        var host = doc.GetElement(new ElementId(1));
        var inserted = doc.GetElement(new ElementId(3));
        data.AddItem(host, inserted);
        data.AddItem(inserted, host);
        data.Delete(inserted);
        Console.WriteLine($"items left: {data.Items.Count}, inserted element of the first: {data.Items[0].InsertedElement.Id}");

        Console.WriteLine("== 011 GeometryAnalyzer");
        var precollector = new CutsPrecollectorEmpty();
        precollector.Cuts.Add(new CutInfo());
        Console.WriteLine($"possible cuts: {precollector.CollectPossibleCuts(null, new()).Count}");

        Console.WriteLine("== 006 InsertExtensions");
        var framing = new Document();
        var hostWall = framing.Add(new Wall { Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0))) });
        framing.Add(new Element { Location = new LocationCurve(Line.CreateBound(new XYZ(3, 0, -1), new XYZ(3, 0, 2))) });
        framing.Add(new Element { Location = new LocationCurve(Line.CreateBound(new XYZ(5, 0, -1), new XYZ(5, 0, 2))) });
        var finder = new CachedIntersectionFinder(new ElementHost(hostWall), new SDRule(), new DocumentElementSearcher());
        var wallLine = (Line)((LocationCurve)hostWall.Location).Curve;
        var studPlanes = new List<Plane> { Plane.CreateByNormalAndOrigin(XYZ.BasisX, new XYZ(3, 0, 0)) };
        foreach (var found in finder.FindIntersections(wallLine, studPlanes, new List<XYZ> { XYZ.BasisZ }))
            Console.WriteLine($"element {found.Item1.Id} crosses the wall line at {found.Item4}");

        Console.WriteLine("== 014 CommonControls");
        var json = JsonDeserializer<Dictionary<string, int>>.Serialize(new Dictionary<string, int> { ["walls"] = 2 });
        Console.WriteLine($"serialized: {json}, read back: {JsonDeserializer<Dictionary<string, int>>.DeserializeJson(json)["walls"]}");
        Console.WriteLine($"bad JSON gives: {JsonDeserializer<Dictionary<string, int>>.DeserializeJson("{") == null}");
    }
}
