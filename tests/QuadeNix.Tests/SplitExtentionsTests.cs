using QuadeNix.SplitExtentions.HelperClasses;
using Xunit;

namespace QuadeNix.Tests;

public class SplitExtentionsTests
{
    [Fact]
    public void DescriptionWrapsTheTextForItsKeyOrTheDefault()
    {
        Languages.WriteTexts(typeof(LocalizedAttributeSplitExtensions).Assembly, "fr", "mlSplit=Diviser");

        Languages.Run("fr", () =>
        {
            Assert.Equal("<Diviser>", new LocalizedAttributeSplitExtensions("mlSplit", "Split", "<", ">").Description);
            Assert.Equal("<Join>", new LocalizedAttributeSplitExtensions("mlJoin", "Join", "<", ">").Description);
        });
    }
}
