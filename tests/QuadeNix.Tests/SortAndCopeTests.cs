using Autodesk.Revit.DB;
using QuadeNix.Revit.SortAndCope.Classes;
using QuadeNix.Revit.SortAndCope.Properties;
using QuadeNix.Revit.SortAndCope.Utilities;
using Xunit;

namespace QuadeNix.Tests;

public class SortAndCopeTests
{
    private static FamilyInstance Beam(bool readOnly = false)
    {
        var beam = new FamilyInstance { Pinned = true };
        beam.AddParameter(new Parameter("Start Extension", StorageType.Double, BuiltInParameter.START_EXTENSION, readOnly)).Set(1);
        beam.AddParameter(new Parameter("End Extension", StorageType.Double, BuiltInParameter.END_EXTENSION, readOnly)).Set(2);
        return beam;
    }

    [Fact]
    public void SetExtensionsWriteTheNegatedValueKeepThePinAndSkipReadOnly()
    {
        var beam = Beam();
        var locked = Beam(readOnly: true);

        SortCopeUtilities.SetStartExtension(beam, 0.25);
        SortCopeUtilities.SetEndExtension(beam, 0.5);
        SortCopeUtilities.SetStartExtension(locked, 0.25);
        SortCopeUtilities.SetEndExtension(locked, 0.5);

        Assert.Equal(-0.25, beam.get_Parameter(BuiltInParameter.START_EXTENSION).AsDouble());
        Assert.Equal(-0.5, beam.get_Parameter(BuiltInParameter.END_EXTENSION).AsDouble());
        Assert.True(beam.Pinned);
        Assert.Equal(1, locked.get_Parameter(BuiltInParameter.START_EXTENSION).AsDouble());
        Assert.Equal(2, locked.get_Parameter(BuiltInParameter.END_EXTENSION).AsDouble());
    }

    [Fact]
    public void GetExtensionsReturnNameAndRawValueOrLeaveTheCallersValues()
    {
        string startName = null, endName = null, missingName = "none";
        double start = 0, end = 0, missing = 7;

        SortCopeUtilities.GetStartExtension(Beam(), ref startName, ref start);
        SortCopeUtilities.GetEndExtension(Beam(), ref endName, ref end);
        SortCopeUtilities.GetStartExtension(new FamilyInstance(), ref missingName, ref missing);

        Assert.Equal(("Start Extension", 1.0, "End Extension", 2.0), (startName, start, endName, end));
        Assert.Equal(("none", 7.0), (missingName, missing));
    }

    [Fact]
    public void SetValueWritesTheNegatedValueThroughParameterInfo()
    {
        var beam = Beam();

        SortCopeUtilities.SetValue(new ParameterInfo { Element = beam, ParameterName = "End Extension" }, 3);

        Assert.Equal(-3, beam.LookupParameter("End Extension").AsDouble());
    }

    [Fact]
    public void ResourcesReturnTheirStringsAndImages()
    {
        Assert.Equal("Sort & cope", Resources.SoftwareName);
        Assert.Equal("MCT_UNST_LENGTH", Resources.mlParametersStartExtension);
        Assert.Equal("{3B9AAB93-85B3-11E9-BD24-784a8433A631}", Resources.ApplicationData_ProductH25);
        Assert.Equal(16, Resources.iconEmpty.Width);
        Assert.Equal(32, Resources.RecommendedUpdate32.Height);
    }
}
