using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using QuadeNix.Common.Model;
using QuadeNix.CommonControls.UI.TreeConfiguration.Classes;
using QuadeNix.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using QuadeNix.Revit.ReinforcementTools.ConfigUtilities;
using QuadeNix.Revit.ReinforcementTools.Enums;
using QuadeNix.Revit.ReinforcementTools.RebarHost;
using QuadeNix.Revit.ReinforcementTools.ReinforcementCreator.CommonTools;
using QuadeNix.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;
using QuadeNix.Revit.ReinforcementTools.Services;
using QuadeNix.Revit.ReinforcementTools.View.Wall;
using Xunit;

namespace QuadeNix.Tests;

public class ReinforcementToolsTests
{
    private static List<Curve> Curves(int y, int count) =>
        Enumerable.Range(0, count).Select(x => (Curve)Line.CreateBound(new XYZ(x, y, 0), new XYZ(x, y, 1))).ToList();

    [Fact]
    public void ListCombinatorInterleavesGroupsAndFlattensPerIndex()
    {
        List<Curve> bottom = Curves(0, 2), left = Curves(1, 2), top = Curves(2, 2), right = Curves(3, 2);

        var openings = ListCombinator.GetOpeningsOriginalCurves(new() { bottom }, new() { left }, new() { top }, new() { right });
        var uGroups = ListCombinator.GetPerimeterOriginalUCurves(bottom, left, top);
        var oGroups = ListCombinator.GetPerimeterOriginalOCurves(bottom, left, top, right);
        var flat = ListCombinator.GetOpenCurvesToSingleList(new() { uGroups, oGroups });

        Assert.Equal(new[] { bottom[0], left[0], top[0], right[0], bottom[1], left[1], top[1], right[1] }, openings.Single());
        Assert.Equal(new[] { bottom[1], left[1], top[1] }, uGroups[1]);
        Assert.Equal(new[] { bottom[0], left[0], top[0], right[0] }, oGroups[0]);
        Assert.Equal(new[] { uGroups[0], uGroups[1], oGroups[0], oGroups[1] }, flat);
    }

    [Fact]
    public void RebarCreatorDataHostsOnThePartsParentAndMarksMissingHooks()
    {
        var doc = new Document();
        var wall = doc.Add(new Wall());
        var part = doc.Add(new Part(wall.Id));
        var hook = doc.Add(new RebarHookType());

        var data = new RebarCreatorData(part, Curves(0, 1), RebarStyle.Standard, null, hook, null,
            RebarTerminationOrientation.Left, RebarTerminationOrientation.Right);

        Assert.Same(wall, data.Host);
        Assert.Equal(hook.Id, data.BarTerminationData.HookTypeIdAtStart);
        Assert.Equal(ElementId.InvalidElementId, data.BarTerminationData.HookTypeIdAtEnd);
    }

    [Fact]
    public void TempMirrorsEveryChangeOfTheWatchedCollectionIntoTheConfig()
    {
        var config = new CustomConfigBaseBase();
        var watched = new ObservableCollection<CustomJoinItemWithType>();
        watched.CollectionChanged += new WallReinforcementTreeWindowVm.Temp(config).CollectionChanged;
        CustomJoinItemWithType first = new(), second = new(), third = new(), fourth = new();

        watched.Add(first);
        watched.Add(second);
        watched.Add(third);
        watched.RemoveAt(1);
        watched.Insert(0, second);
        watched.Move(0, 2);
        watched[1] = fourth;

        Assert.Equal(new[] { first, fourth, second }, config.Items.Select(item => item.Item));
        watched.Clear();
        Assert.Empty(config.Items);
    }

    private static Document LinkedDocument(out WallType wallType, out FamilyInstance beam)
    {
        var doc = new Document();
        wallType = doc.Add(new WallType { FamilyName = "Basic Wall", Name = "Concrete 200" });
        wallType.SetCompoundStructure(CompoundStructure.CreateSimpleCompoundStructure(new[]
        {
            new CompoundStructureLayer(0.02, MaterialFunctionAssignment.Finish1),
            new CompoundStructureLayer(0.2, MaterialFunctionAssignment.Structure),
        }));
        var symbol = doc.Add(new FamilySymbol { FamilyName = "Rectangular Beam", Name = "300x600" });
        var columnSymbol = doc.Add(new FamilySymbol { FamilyName = "Rectangular Column", Name = "400x400" });
        doc.Add(new FamilyInstance { Symbol = columnSymbol, StructuralType = StructuralType.Column });
        beam = doc.Add(new FamilyInstance { Symbol = symbol, StructuralType = StructuralType.Beam });
        return doc;
    }

    [Fact]
    public void FindInConfigFindsTheEntryOfAnElementsTypeOnly()
    {
        var doc = LinkedDocument(out var wallType, out var beam);
        var walls = new ReinforcementHostTypesConfig(doc, Path.GetRandomFileName(), new[] { "A" });
        var beams = new RebarHostTypesConfig(doc, StructuralType.Beam, Path.GetRandomFileName(), new[] { "A" });

        Assert.Equal("Concrete 200", walls.FindInConfig(wallType).ReinforcementHostTypeInfo.TypeName);
        Assert.Null(walls.FindInConfig(new WallType()));
        Assert.Same(beams.Items.Single(), beams.FindInConfig(beam));
        Assert.Null(beams.FindInConfig(new FamilyInstance { Symbol = new FamilySymbol() }));
    }

    [Fact]
    public void PersistWritesTheChosenConfigurationsToItsFileAndKeepsTheOtherLinks()
    {
        var doc = LinkedDocument(out _, out _);
        string wallFile = Path.GetTempFileName(), hostFile = Path.GetTempFileName();
        File.Delete(wallFile);
        File.Delete(hostFile);
        var names = new[] { "A", "B" };
        var walls = new ReinforcementHostTypesConfig(doc, wallFile, names);
        var beams = new RebarHostTypesConfig(doc, StructuralType.Beam, hostFile, names);
        var columns = new RebarHostTypesConfig(doc, StructuralType.Column, hostFile, names);
        var structureLayer = walls.Items[0].LayerInfo[1];
        structureLayer.SelectedConfiguration = structureLayer.Configurations[1];
        beams.Items[0].ConfigInfo.SelectedConfiguration = beams.Items[0].ConfigInfo.Configurations[0];
        columns.Items[0].ConfigInfo.SelectedConfiguration = columns.Items[0].ConfigInfo.Configurations[1];

        walls.Persist();
        beams.Persist();
        columns.Persist();

        var wallLayers = new ReinforcementHostTypesConfig(doc, wallFile, names).Items[0].LayerInfo;
        Assert.Null(wallLayers[0].SelectedConfiguration);
        Assert.Equal("B", wallLayers[1].SelectedConfiguration.Name);
        Assert.Equal("A", new RebarHostTypesConfig(doc, StructuralType.Beam, hostFile, names).Items[0].ConfigInfo.SelectedConfiguration.Name);
        Assert.Equal("B", new RebarHostTypesConfig(doc, StructuralType.Column, hostFile, names).Items[0].ConfigInfo.SelectedConfiguration.Name);
    }

    [Fact]
    public void CovertFromOldConfigFillsMissingPartsAndKeepsTheRest()
    {
        var config = new WallReinforcementConfiguration
        {
            ConfigurationName = "Old",
            WallMainBars = new() { ExternalLayerMainBarSettings = new() { VerticalBarSettings = new() { RebarBarType = new DisplayModel { Name = "T12" } } } },
        };

        ConfigurationUtilities.CovertFromOldConfig(config, isWallConfigBase: true);

        Assert.Equal("Old", config.ConfigurationName);
        Assert.Equal("T12", config.WallMainBars.ExternalLayerMainBarSettings.VerticalBarSettings.RebarBarType.Name);
        Assert.NotNull(config.WallMainBars.InternalLayerMainBarSettings.HorizontalBarSettings);
        Assert.NotNull(config.WallUStirrups.PerimeterUStirrupSettings.VerticalPerimeterUStirrupSettings.OStirrupHook);
        Assert.NotNull(config.WallFabricSheets.AreaFabricSheetSettings.SideSettings);
        Assert.Null(config.WallEdgeBars.DoorSettings.SideSettings.RebarBarType);
    }

    [Fact]
    public void RebarResetWarningNamesTheResetBarTypesOnly()
    {
        var config = new WallReinforcementConfiguration();
        ConfigurationUtilities.CovertFromOldConfig(config, isWallConfigBase: true);
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            RebarResetWarningService.ShowWarningsForConfiguration(config);
            Assert.DoesNotContain("Warning:", output.ToString());

            config.WallMainBars.ExternalLayerMainBarSettings.VerticalBarSettings =
                new() { Owner = OwnerProperty.VerticalBars, RebarBarType = new DisplayModel { Name = "T16" }, IsRebarReset = true };
            config.WallConnections.LConnectionSettings.LOuter =
                new() { Owner = OwnerProperty.Connections, RebarBarType = new DisplayModel { Name = "T10" }, IsRebarReset = true };
            config.WallEdgeBars.DoorSettings.SideSettings.RebarBarType = new DisplayModel { Name = "T20" };
            RebarResetWarningService.ShowWarningsForConfiguration(config);
        }
        finally
        {
            Console.SetOut(console);
        }

        string warning = output.ToString();
        Assert.Single(warning.Split('\n'), line => line.StartsWith("Warning:"));
        Assert.Contains("VerticalBars: T16", warning);
        Assert.Contains("Connections: T10", warning);
        Assert.DoesNotContain("T20", warning);
    }
}
