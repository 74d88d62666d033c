using System.Windows.Forms;
using QuadeNix.SmartBrowser.Mui;
using Xunit;

namespace QuadeNix.Tests;

public class SmartBrowserMuiTests
{
    public SmartBrowserMuiTests()
    {
        Languages.WriteTexts(typeof(SmartBrowserMui).Assembly, "it", "mlOpen=Apri", "mlClose=Chiudi");
    }

    [Fact]
    public void GetStringReadsTheLibrarysTexts()
    {
        Languages.Run("it", () =>
        {
            Assert.Equal("Apri", SmartBrowserMui.GetString("mlOpen", "Open"));
            Assert.Equal("Save", SmartBrowserMui.GetString("mlSave", "Save"));
        });
    }

    [Fact]
    public void GetStringWithArgumentsReadsTheCallersTextsFormatted()
    {
        Languages.WriteTexts(typeof(SmartBrowserMuiTests).Assembly, "it", "mlFound={0} elementi in {1}");

        Languages.Run("it", () =>
            Assert.Equal("3 elementi in Vista", SmartBrowserMui.GetString("mlFound", new object[] { 3, "Vista" })));
    }

    [Fact]
    public void SetControlsTextTranslatesNestedControls()
    {
        var panel = new Panel();
        var group = new GroupBox { Text = "mlOpen" };
        group.Controls.Add(new Button { Text = "mlClose" });
        panel.Controls.Add(group);

        Languages.Run("it", () => SmartBrowserMui.SetControlsText(panel));

        Assert.Equal("Apri", group.Text);
        Assert.Equal("Chiudi", group.Controls[0].Text);
    }
}
