/*
 * Writes a Setting.ini beside the program before a window starts, picks English, and reads the
 * preset that the form built into its mps field. The file is deleted even when an assertion fails.
 * The welcome text must quote the preset's name, so the values read must reach the screen.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RalviRo;
using Xunit;

public class SettingsTests
{
    static Mode_Params StartWith(params string[] lines)
    {
        string file = Path.Combine(Application.StartupPath, "Setting.ini");
        File.WriteAllLines(file, lines);
        try
        {
            using (var l = new Loader())
            {
                l.Click("SelectLangage", "picLangEng");
                var mps = l.Get<Mode_Params>("mps");
                Assert.Contains("\"" + mps.mName + "\" mode", l.Lines("flpWelcome"));
                return mps;
            }
        }
        finally { File.Delete(file); }
    }

    [Fact]
    public void ASettingFileBesideTheProgramOverridesThePreset()
    {
        // ICC takes 18 comma-separated numbers, here 1 to 18, stored as bytes.
        var mps = StartWith("Name=Tester", "Cont=70", "ICC=" + string.Join(",", Enumerable.Range(1, 18)));
        Assert.Equal("Tester", mps.mName);
        Assert.Equal(70, mps.mContrast);
        Assert.Equal(Enumerable.Range(1, 18).Select(i => (byte)i), mps.mICCData);
    }

    [Fact]
    public void AValueThatIsNotANumberStopsTheReadingThere()
    {
        // Cont is applied before the bad Red value. Red keeps the preset value, and Name, which
        // comes after it, is never read, so the name stays Xizt.
        var mps = StartWith("Cont=70", "Red=high", "Name=Late");
        Assert.Equal(70, mps.mContrast);
        Assert.Equal(new mpXizt_XL2720().mRed, mps.mRed);
        Assert.Equal("Xizt", mps.mName);
    }
}
