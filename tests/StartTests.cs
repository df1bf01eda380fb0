/*
 * Checks the first stage and the helper and driver files written at start-up, the welcome text in
 * each language, and that every way of closing lets a next window open normally.
 */
using System.Drawing;
using System.IO;
using RalviRo.Properties;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartsOnTheLanguageStageAndWritesTheHelperFiles()
    {
        using (var l = new Loader())
        {
            Assert.Equal("pnlLangSel", l.Stage);
            // The two backgrounds are placeholders of two shades.
            var shown = l.Do(() => ((Bitmap)l.Form.BackgroundImage).GetPixel(0, 0));
            // The background must come from the language_2720 image and not from the plain
            // language image.
            Assert.Equal(Resources.language_2720.GetPixel(0, 0), shown);
            Assert.NotEqual(Resources.language.GetPixel(0, 0), shown);
            Assert.Equal("     XL2720T Game Mode Loader", l.Get<System.Windows.Forms.Label>("lblTitle").Text);
            bool x64 = System.IntPtr.Size == 8;
            // The files written at the root of the current drive must match the resources for this
            // process's bitness: x64 when pointers are 8 bytes.
            Assert.Equal(x64 ? Resources.DDCHelper_x64 : Resources.DDCHelper_x32, File.ReadAllBytes("/DDCHELPER.dll"));
            Assert.Equal(x64 ? Resources.DDCDrv_x64 : Resources.DDCDrv_x32, File.ReadAllBytes("/drivers/ddcdrv.sys"));
        }
    }

    [Theory]
    [InlineData("picLangEng", "\"Counter-Strike： Global Offensive\" game", "     XL2720T Game Mode Loader")]
    [InlineData("picLangCHS", "“反恐精英：全球攻势”游戏", "     XL2720T 游戏模式加载程序")]
    [InlineData("picLangCHT", "「絕對武力：全球攻勢」遊戲", "     XL2720T 遊戲模式載入程式")]
    public void EachLanguagePictureShowsTheWelcomeInItsLanguage(string picture, string game, string title)
    {
        using (var l = new Loader())
        {
            l.Click("SelectLangage", picture);
            Assert.Equal("pnlWelcome", l.Stage);
            // The welcome text names the game and the Xizt preset, and the title changes to the
            // chosen language.
            Assert.Contains(game, l.Lines("flpWelcome"));
            Assert.Contains("Xizt", l.Lines("flpWelcome"));
            Assert.Equal(title, l.Get<System.Windows.Forms.Label>("lblTitle").Text);

            l.Click("btnBackToLangSel_Click", "lblBackToLangSel");
            Assert.Equal("pnlLangSel", l.Stage);
        }
    }

    [Theory]
    [InlineData("btnExitPic_Click", "btnExitPic")]
    [InlineData("btnExitPic_Click", "lblExit")]
    [InlineData("btnFinish_Click", "lblbtnFinish")]
    public void CloseEndsTheProgramAndReleasesTheSingleInstanceMutex(string handler, string control)
    {
        using (var l = new Loader())
        {
            l.Click(handler, control);
            // Ended waits up to ten seconds for Program.Main to return after the handler closes
            // the window.
            Assert.True(l.Ended);
        }
        // A mutex left held would stop this window behind the "only one" warning.
        using (var next = new Loader())
            Assert.Equal("pnlLangSel", next.Stage);
    }
}
