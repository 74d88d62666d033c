using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using QuadeNix.Revit.Extentions.Calculate.Heating;
using QuadeNix.Revit.Extentions.Common.Controls;
using QuadeNix.Revit.Extentions.Forms;
using Xunit;

namespace QuadeNix.Tests;

public class RevitExtentionsTests
{
    [Fact]
    public void SorterPutsRowsInDefaultIndexOrder()
    {
        var rows = new List<ListViewFieldsOrderListClass>
        {
            new(new ListViewItem("Mark"), 0, 2, true),
            new(new ListViewItem("Type"), 1, 0, false),
            new(new ListViewItem("Level"), 2, 1, true),
        };

        rows.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal(new[] { "Type", "Level", "Mark" }, rows.Select(r => r.clone.Text));
    }

    [Fact]
    public void TranslateGroupFieldTranslatesOnlyTheKnownGroupsOutsideEnglish()
    {
        Languages.WriteTexts(typeof(ListViewFieldsTranslation).Assembly, "de", "labelIdentityData=Identitätsdaten", "labelOther=Sonstige", "labelGraphics=Grafik");

        Languages.Run("en", () => Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other")));
        Languages.Run("de", () =>
        {
            Assert.Equal("Identitätsdaten", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Assert.Equal("Sonstige", ListViewFieldsTranslation.TranslateGroupField("Other"));
            Assert.Equal("Grafik", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
            Assert.Equal("Constraints", ListViewFieldsTranslation.TranslateGroupField("Constraints"));
        });
    }

    [Fact]
    public void RadiatorSymbolInfoToStringNamesSymbolPowerAndLength()
    {
        var symbol = new Document().Add(new FamilySymbol());

        Assert.Equal("symbolId=1;Power=1500;Length=800", new RadiatorSymbolInfo(symbol, 1500, 800).ToString());
    }

    [Fact]
    public void SwallowerRollsBackAfterThreeAttemptsOrForCannotMakeType()
    {
        var swallower = new CantReplaceWarningSwallower();
        var other = new FailureDefinitionId(System.Guid.NewGuid());
        var twice = new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.Default);
        var thrice = new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.Default, FailureResolutionType.DeleteElements);
        var cannotMakeType = new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB);

        Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor()));
        Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor(twice)));
        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(twice, thrice)));
        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(cannotMakeType)));
    }
}
