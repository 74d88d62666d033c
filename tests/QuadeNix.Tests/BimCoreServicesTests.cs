using Autodesk.Revit.DB;
using QuadeNix.BimCore.Services.ElementProviders;
using Xunit;

namespace QuadeNix.Tests;

public class BimCoreServicesTests
{
    [Fact]
    public void ProvidesTheWallsOfADocumentAndNothingElse()
    {
        var doc = new Document();
        var wall1 = doc.Add(new Wall());
        doc.Add(new Dimension());
        var wall2 = doc.Add(new Wall());

        Assert.Equal(new Element[] { wall1, wall2 }, new ElementsProviderOfType(typeof(Wall)).Provide(doc));
    }
}
