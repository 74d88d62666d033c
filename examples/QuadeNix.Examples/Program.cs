using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using QuadeNix.BimCore.Services.ElementProviders;
using QuadeNix.CommonControls.HelperClasses;
using QuadeNix.ElementExtentions.StorageClasses;
using QuadeNix.Geometry;
using QuadeNix.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using QuadeNix.GeometryAnalyzer.Models;
using QuadeNix.Revit.Extentions.Calculate.Heating;
using QuadeNix.Revit.Extentions.Common.Controls;
using QuadeNix.Revit.Extentions.Forms;
using QuadeNix.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using QuadeNix.Revit.FramingDimensioning.BusinessLogic.Measure;
using QuadeNix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using QuadeNix.Revit.InsertExtensions.Model;
using QuadeNix.Revit.InsertExtensions.Model.Base;
using QuadeNix.Revit.ReinforcementTools.RebarHost;
using QuadeNix.Revit.ReinforcementTools.ReinforcementCreator.CommonTools;
using QuadeNix.Revit.SortAndCope.Utilities;
using QuadeNix.SmartBrowser.Mui;
using QuadeNix.SplitExtentions.HelperClasses;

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

        // 005, 015 and 016 read the German texts of their language files beside the program.
        var uiCulture = CultureInfo.CurrentUICulture;
        CultureInfo.CurrentUICulture = new CultureInfo("de");
        Console.WriteLine("== 005 SplitExtentions");
        Console.WriteLine($"with a text: {new LocalizedAttributeSplitExtensions("mlSplitByLevel", "Split by level", "[", "]").Description}");
        Console.WriteLine($"without one: {new LocalizedAttributeSplitExtensions("mlSplitByGrid", "Split by grid", "[", "]").Description}");

        Console.WriteLine("== 015 SmartBrowser.Mui");
        Console.WriteLine($"library's text: {SmartBrowserMui.GetString("mlRefresh", "Refresh")}");
        Console.WriteLine($"caller's text: {SmartBrowserMui.GetString("mlSelected", new object[] { 4 })}");

        Console.WriteLine("== 016 Revit.Extentions");
        foreach (var group in new[] { "Identity Data", "Graphics", "Constraints" })
            Console.WriteLine($"group {group}: {ListViewFieldsTranslation.TranslateGroupField(group)}");
        CultureInfo.CurrentUICulture = uiCulture;
        Console.WriteLine($"radiator: {new RadiatorSymbolInfo(new Document().Add(new FamilySymbol()), 1200, 600)}");
        var failure = new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB);
        Console.WriteLine($"failure processing: {new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(failure))}");

        Console.WriteLine("== 018 Revit.SortAndCope");
        var beam = new Document().Add(new FamilyInstance { Pinned = true });
        beam.AddParameter(new Parameter("Start Extension", StorageType.Double, BuiltInParameter.START_EXTENSION));
        SortCopeUtilities.SetStartExtension(beam, 0.5);
        string name = null;
        double value = 0;
        SortCopeUtilities.GetStartExtension(beam, ref name, ref value);
        Console.WriteLine($"{name}: {value}, pinned: {beam.Pinned}");

        Console.WriteLine("== 007 Revit.ReinforcementTools");
        var sides = new[] { 0, 1, 2, 3 }.Select(side => new List<Curve> { Line.CreateBound(new XYZ(side, 0, 0), new XYZ(side, 0, 1)) }).ToList();
        var opening = ListCombinator.GetOpeningsOriginalCurves(new() { sides[0] }, new() { sides[1] }, new() { sides[2] }, new() { sides[3] }).Single();
        Console.WriteLine($"opening curves start at x = {string.Join(", ", opening.Select(c => c.GetEndPoint(0).X))}");
        var wallDocument = new Document();
        var wallType = wallDocument.Add(new WallType { FamilyName = "Basic Wall", Name = "Concrete 200" });
        wallType.SetCompoundStructure(CompoundStructure.CreateSimpleCompoundStructure(new[] { new CompoundStructureLayer(0.2, MaterialFunctionAssignment.Structure) }));
        var linkedWall = wallDocument.Add(new Wall { WallType = wallType });
        string linkFile = Path.Combine(Path.GetTempPath(), "QuadeNixWallLinks.xml");
        var configurationNames = new[] { "Standard wall", "Shear wall" };
        var linkConfig = new ReinforcementHostTypesConfig(wallDocument, linkFile, configurationNames);
        var entry = linkConfig.FindInConfig(linkedWall.WallType);
        entry.LayerInfo[0].SelectedConfiguration = entry.LayerInfo[0].Configurations[1];
        linkConfig.Persist();
        var reread = new ReinforcementHostTypesConfig(wallDocument, linkFile, configurationNames).FindInConfig(wallType);
        Console.WriteLine($"{reread.ReinforcementHostTypeInfo.TypeName}, layer {reread.LayerInfo[0].Function}: {reread.LayerInfo[0].SelectedConfiguration.Name}");
    }
}
