using System.Windows.Forms;
using GaldaTec;
using Xunit;

public class MainFormTests
{
    [Fact]
    public void StartsWithSixMenuEntriesAndSavedSkin()
    {
        CommonClass.UpdateConfig("bg3", "skin");
        using (MainForm main = new MainForm())
        {
            Assert.Equal("bg3", main.currentBg);
            for (int i = 1; i <= 6; i++)
                Assert.IsType<PictureBox>(main.Controls.Find("pbmenu" + i, true)[0]);
        }
    }
}
