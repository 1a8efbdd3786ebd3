using System.Drawing;
using System.Windows.Forms;
using GaldaTec;
using Xunit;

public class MainFormTests
{
    [Fact]
    public void StartsWithSixMenuEntriesAndSavedSkin()
    {
        // The skin is stored before the form is built, because the constructor reads the saved
        // skin when it starts.
        CommonClass.UpdateConfig("bg3", "skin");
        using (MainForm main = new MainForm())
        {
            Assert.Equal("bg3", main.currentBg);
            for (int i = 1; i <= 6; i++)
                Assert.IsType<PictureBox>(main.Controls.Find("pbmenu" + i, true)[0]);

            // Picking another skin shows it on the menu panel and keeps it in Setting.db.
            Ui.Get<ComboBox>(main, "cBSkin").SelectedItem = "bg5";
            Assert.Equal("bg5", main.currentBg);
            Bitmap shown = (Bitmap)Ui.Get<Panel>(main, "panelMenu").BackgroundImage;
            // Comparing one pixel of the resource shows that the bg5 image is on the panel, not
            // just that the name changed.
            Assert.Equal(GaldaTec.Properties.Resources.menuleftbg5.GetPixel(0, 0), shown.GetPixel(0, 0));
            Assert.Equal("bg5", CommonClass.ReadConfig("skin"));
        }
    }
}
