/*
 * Drives the loader window through its stages by calling its handlers through Loader, then checks
 * the monitor itself through the helper's raw write and read calls. Each test starts with a
 * display list that names the connected displays. Detect picks English and presses Continue, which
 * runs detection. Monitor contents written by one window are still there for direct Ask calls and
 * for the next window in the same test, so a test can check results after its window has closed.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using RalviRo;
using Xunit;

public class DdcTests
{
    [DllImport("DDCHelper.dll")]
    static extern uint DDCCIWrite(uint display, byte[] buffer, byte len);
    [DllImport("DDCHelper.dll")]
    static extern uint DDCCIRead(uint display, byte[] buffer, ref byte len);

    /// <summary>Sends a vendor frame to the first display and returns its reply, as the monitor answers it.</summary>
    static byte[] Ask(params byte[] frame)
    {
        // A nonzero status fails the test here rather than letting it read a stale buffer; the
        // reply buffer is always 20 bytes and the returned length is ignored, so callers index
        // into it directly.
        Assert.Equal(0u, DDCCIWrite(0, frame, (byte)frame.Length));
        var reply = new byte[20];
        byte len = 20;
        Assert.Equal(0u, DDCCIRead(0, reply, ref len));
        return reply;
    }

    /// <summary>
    /// Slot names are eight space-padded ASCII bytes, so a four-letter name such as Xizt reads back
    /// as "Xizt    ".
    /// </summary>
    static string Name(int slot) => Encoding.ASCII.GetString(Ask(0xCC, 0xE3, (byte)slot), 0, 8);

    /// <summary>Language, then Continue on the welcome stage: the detection.</summary>
    static Loader Detect(string displays)
    {
        var l = new Loader(displays);
        l.Click("SelectLangage", "picLangEng");
        l.Click("btnToStart_Click", "lblToStart");
        return l;
    }

    [Fact]
    public void ContinueFindsTheMonitorAndShowsTheNamesItsSlotsHold()
    {
        using (var l = Detect("vendor"))
        {
            Assert.Equal("pnlChSelect", l.Stage);
            // The three channel labels must equal the names read straight from slots 1, 2 and 3,
            // in that order.
            Assert.Equal(new[] { Name(1), Name(2), Name(3) },
                new[] { "lblCh1", "lblCh2", "lblCh3" }.Select(c => l.Get<Label>(c).Text));
        }
    }

    [Fact]
    public void TheOneSupportedMonitorIsFoundAmongOthersByItsOwnIndex()
    {
        using (var l = Detect("other,vendor"))
        {
            Assert.Equal("pnlChSelect", l.Stage);
            // With "other,vendor" the supported display is the second entry, so g_validMnt must
            // hold its index, 1.
            Assert.Equal(1, l.Get<int>("g_validMnt"));
        }
    }

    [Fact]
    public void BackOnTheChannelStageReturnsToTheWelcomeStage()
    {
        using (var l = Detect("vendor"))
        {
            l.Click("btnBack2Start_Click", "lblBack2Start");
            Assert.Equal("pnlWelcome", l.Stage);
        }
    }

    [Fact]
    public void UpgradeWritesThePresetIntoTheChosenSlot()
    {
        var progress = new List<string>();
        using (var l = Detect("vendor"))
        {
            l.Click("ChannelSelected", "picCh2");
            // Choosing channel 2 marks only its picture red; the other channels and the Restore
            // picture stay white.
            Assert.Equal(new[] { Color.White, Color.Red, Color.White, Color.White },
                new[] { "picCh1", "picCh2", "picCh3", "picRestore" }.Select(c => l.Get<PictureBox>(c).BackColor));

            var percent = l.Get<Label>("lblPercent");
            var upgrade = l.Get<Panel>("pnlUpgrade");
            // The handler is attached on the UI thread. Each percentage is recorded with " hidden"
            // appended if the upgrade panel is not visible at that moment, so the expected list
            // also proves the panel showed for every step.
            l.Do(() => { percent.TextChanged += (s, e) => progress.Add(percent.Text + (upgrade.Visible ? "" : " hidden")); return 0; });
            l.Click("btn2Upgrade_Click", "lbl2Upgrade");
            Assert.Equal("pnlFinish", l.Stage);
        }
        // Distinct collapses repeated texts but keeps their first order, so the steps must arrive
        // in this order.
        Assert.Equal(new[] { "0%", "10%", "20%", "80%", "90%", "100%" }, progress.Distinct());

        var xizt = new mpXizt_XL2720();
        Assert.Equal("Xizt    ", Name(2));
        // Slot 2 must now hold the preset. Types 1 to 5 answer, in byte 1, saturation, contrast,
        // red, green and blue, in that order. The first 18 reply bytes must be the ICC data, and
        // byte 0 must be the first DLC byte.
        Assert.Equal(new[] { xizt.mSaturation, xizt.mContrast, xizt.mRed, xizt.mGreen, xizt.mBlue },
            Enumerable.Range(1, 5).Select(type => Ask(0xCC, 0xE1, 2, (byte)type)[1]));
        Assert.Equal(xizt.mICCData, Ask(0xCC, 0xE7, 2).Take(18));
        Assert.Equal(xizt.mDLCData[0], Ask(0xCC, 0xE8, 2)[0]);

        // A fresh detection reads the new name back from the monitor into the channel 2 label.
        using (var l = Detect("vendor"))
            Assert.Equal("Xizt    ", l.Get<Label>("lblCh2").Text);
    }

    [Fact]
    public void RestoreWritesTheThreeDefaultPresets()
    {
        using (var l = Detect("vendor"))
        {
            // Writes "Junk" plus four spaces into every slot first, so the checks below prove
            // Restore wrote the defaults; the write status is not checked.
            for (byte slot = 1; slot <= 3; slot++)
                DDCCIWrite(0, new byte[] { 0xCC, 0xE2, slot, (byte)'J', (byte)'u', (byte)'n', (byte)'k', 32, 32, 32, 32 }, 11);
            l.Click("ChannelSelected", "picRestore");
            l.Click("btn2Upgrade_Click", "lbl2Upgrade");
            Assert.Equal("pnlFinish", l.Stage);
        }
        Assert.Equal(new[] { "FPS1    ", "FPS2    ", "RTS     " }, new[] { Name(1), Name(2), Name(3) });
        // Restore also sets byte 0 of each slot's E8 reply to 12, 20 and 15, and gives slot 3 the
        // RTS preset's ICC data.
        Assert.Equal(new byte[] { 12, 20, 15 }, new byte[] { Ask(0xCC, 0xE8, 1)[0], Ask(0xCC, 0xE8, 2)[0], Ask(0xCC, 0xE8, 3)[0] });
        Assert.Equal(new mpRTS().mICCData, Ask(0xCC, 0xE7, 3).Take(18));
    }

    [Fact]
    public void MoreThanOneMonitorAsksForOneAndContinueStartsAfresh()
    {
        using (var l = Detect("vendor,vendor"))
        {
            Assert.Equal("pnlMoreMnt", l.Stage);
            l.Click("btnRetry_Click", "lblRetry2");
            Assert.Equal("pnlWelcome", l.Stage);
            // Retry clears bInit, so the next Continue detects again and meets the two monitors
            // again.
            Assert.False(l.Get<bool>("bInit"));

            l.Click("btnToStart_Click", "lblToStart");
            Assert.Equal("pnlMoreMnt", l.Stage);
            l.Click("btnExitPic_Click", "lblExit");
            Assert.True(l.Ended);
        }
    }

    [Fact]
    public void AnotherMakeIsNotSupported()
    {
        using (var l = Detect("other"))
        {
            Assert.Equal("pnlNotSupport", l.Stage);
            // Lines joins the flow panel's label texts, so Contains checks for this sentence as a
            // substring.
            Assert.Contains("\"Xizt\" mode is available for specific models only.", l.Lines("flpNotSupport"));
            l.Click("btnExitPic_Click", "lblExit0");
            Assert.True(l.Ended);
        }
    }

    [Fact]
    public void ARefusedWriteFailsAndTryAgainDetectsAgain()
    {
        using (var l = Detect("locked"))
        {
            // A locked display passes detection, but the upgrade write is refused; after Retry,
            // detection still reaches the channel stage.
            l.Click("btn2Upgrade_Click", "lbl2Upgrade");
            Assert.Equal("pnlFail", l.Stage);
            l.Click("btnRetry_Click", "lblRetry");
            Assert.Equal("pnlWelcome", l.Stage);
            l.Click("btnToStart_Click", "lblToStart");
            Assert.Equal("pnlChSelect", l.Stage);
        }
    }

    [Fact]
    public void SleepPausesForTheMillisecondsAsked()
    {
        using (var l = new Loader())
        {
            // Sleep is private, so it is invoked through reflection inside Do to run on the UI
            // thread; only the lower bound is checked.
            var sleep = typeof(frmMain).GetMethod("Sleep", BindingFlags.Instance | BindingFlags.NonPublic);
            var waited = l.Do(() =>
            {
                var watch = System.Diagnostics.Stopwatch.StartNew();
                sleep.Invoke(l.Form, new object[] { 300 });
                return watch.ElapsedMilliseconds;
            });
            Assert.True(waited >= 300, waited + " ms");
        }
    }

    [Fact]
    public void ProgressShowsTheHighestBarReachedAndTheTensDone()
    {
        using (var l = new Loader())
        {
            var update = typeof(frmMain).GetMethod("UpdateProcess", BindingFlags.Instance | BindingFlags.NonPublic);
            // A child control reports Visible as false while its parent is hidden, so the panel
            // must show before the bars can be told apart.
            l.Do(() => l.Get<Panel>("pnlUpgrade").Visible = true);
            // BringToFront puts a bar first among the panel's controls.
            string Shown(float percent) => l.Do(() =>
            {
                update.Invoke(l.Form, new object[] { percent });
                var front = l.Get<Panel>("pnlUpgrade").Controls.OfType<PictureBox>().FirstOrDefault(p => p.Visible);
                return l.Get<Label>("lblPercent").Text + " " + front?.Name;
            });
            // At 45 the label shows 40% and picLoading40 is in front. 150 is held at 100%. At 5
            // the label shows 0% and no bar is visible, so the name is empty.
            Assert.Equal("40% picLoading40", Shown(45));
            Assert.Equal("100% picLoading100", Shown(150));
            Assert.Equal("0% ", Shown(5));
        }
    }
}
