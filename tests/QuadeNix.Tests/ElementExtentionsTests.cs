using Autodesk.Revit.DB;
using QuadeNix.ElementExtentions.StorageClasses;
using Xunit;

namespace QuadeNix.Tests;

public class ElementExtentionsTests
{
    [Fact]
    public void DeleteRemovesTheFirstItemOfThatInsertedElementOnly()
    {
        var doc = new Document();
        var host = doc.Add(new Wall());
        var inserted = doc.Add(new Wall());
        var other = doc.Add(new Wall());
        var data = new InsertedElementData();
        data.AddItem(host, inserted);
        var keptOther = data.AddItem(host, other);
        var keptSecond = data.AddItem(other, inserted);

        data.Delete(inserted);

        Assert.Equal(new[] { keptOther, keptSecond }, data.Items);
    }
}
