/*
 * Runs a wizard that writes a picture-mode preset into one attached monitor over DDC/CI, through a
 * native helper DLL. The form moves through stages (language, welcome, slot choice, progress, then
 * finish or a failure notice) by showing one top-level panel at a time through ChangeStage.
 * Continue on the welcome page installs and starts the helper driver and requires exactly one
 * monitor to answer a model query. It stores that monitor's position in g_validMnt, which every
 * later read and write uses. Continue on the slot page sends colour values, name, ICC and DLC
 * bytes for the chosen slot, checking each by reading it back, and updates the progress bar
 * between steps. All waits go through a Sleep that pumps window messages, so the UI stays live
 * while the UI thread talks to the monitor.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.IO;
using System.Threading;

namespace RalviRo
{
    public partial class frmMain : Form
    {
        #region "Variable"

        /// <summary>
        /// Native helper entry points, bound to the DLL that frmMain_Load writes into the system
        /// directory before any of them is called. Every caller treats a return of 0 as success and
        /// any other value as failure.
        /// </summary>
        [DllImport("DDCHelper.dll")]
        static extern UInt32 InitDDCHelper();
        [DllImport("DDCHelper.dll")]
        static extern UInt32 DeinitDDCHelper();
        [DllImport("DDCHelper.dll")]
        static extern UInt32 EnumGetFirst(ref UInt32 Display);
        [DllImport("DDCHelper.dll")]
        static extern UInt32 EnumGetNext(ref UInt32 Display);
        /// <summary>
        /// initWinI2C passes a null path and 1 for autostart.
        /// </summary>
        [DllImport("DDCHelper.dll")]
        static extern UInt32 InstallDriver(char[] path, int autostart);
        [DllImport("DDCHelper.dll")]
        static extern UInt32 UninstallDriver();
        [DllImport("DDCHelper.dll")]
        static extern UInt32 SetLibraryOption(UInt32 OptionIndex, UInt32 Value);
        /// <summary>
        /// Takes raw pointers to a reply buffer and to a one-byte length. Callers pin managed
        /// arrays with fixed and first set the length byte to the buffer size.
        /// </summary>
        [DllImport("DDCHelper.dll")]
        unsafe static extern UInt32 DDCCIRead(UInt32 DispIndex, void* Buffer, void* len);
        /// <summary>
        /// Sends the first len bytes of Buffer. Callers often pass a length shorter than the array
        /// so that one buffer serves both a set packet and the follow-up query.
        /// </summary>
        [DllImport("DDCHelper.dll")]
        static extern UInt32 DDCCIWrite(UInt32 DispIndex, Byte[] Buffer, Byte len);
        [DllImport("DDCHelper.dll")]
        static extern UInt32 EnableLog(char[] path, int removeold);

        // LIB Option
        private const int TECHNOLOGY_MASKCRT = 1;
        private const int TECHNOLOGY_GRILLCRT = 2;
        private const int TECHNOLOGY_TFT = 3;
        private const int TECHNOLOGY_LCOS = 4;
        private const int TECHNOLOGY_PLASMA = 5;
        private const int TECHNOLOGY_OLED = 6;
        private const int TECHNOLOGY_EL = 7;
        private const int TECHNOLOGY_MEM = 8;
        private const int TECHNOLOGY_FED = 9;

        /// <summary>
        /// Option indices for SetLibraryOption. initWinI2C sets OPT_RAWBUS to 0 and OPT_I2CFREQ to
        /// 20000 on every call.
        /// </summary>
        private const int OPT_COMMLOGIC = 0;
        private const int OPT_I2CFREQ = 1;
        private const int OPT_I2CTIMEOUT = 2;
        private const int OPT_RAWBUS = 3;
        private const int OPT_PREFER_VISTAAPI = 4;
        #endregion

        #region "Enum"
        /// <summary>
        /// Setting codes placed at index 3 of a SET_DATA or GET_DATA packet. DownloadAllData sends
        /// the first five: saturation, contrast and the three colour gains.
        /// </summary>
        private enum DATA_TYPE
        {
            SAT = 0x01,
            CONTR = 0x02,
            RED_GAIN = 0x03,
            GREEN_GAIN = 0x04,
            BLUE_GAIN = 0x05,
            BRI = 0x06,
            SHP = 0x07,
            HUE = 0x08,
            DISP_MODE = 0x09,
            SMART_SCL = 0x0A,
            SMART_FCS_SZ = 0x0B,
            SMART_FCS_SCL = 0x0C,
            SMART_FCS_H_P = 0x0D,
            SMART_FCS_V_P = 0x0E
        }

        /// <summary>
        /// Command bytes placed at index 1 of every packet, right after the 0xCC lead byte.
        /// </summary>
        private enum CMD
        {
            SET_DATA = 0xE0,
            GET_DATA = 0xE1,
            SET_NAME = 0xE2,
            GET_NAME_CHK = 0xE3,
            GET_MODEL = 0xE4,
            MS_WRITE_ICC = 0xE5,
            MS_WRITE_DLC = 0xE6,
            MS_READ_ICC = 0xE7,
            MS_READ_DLC = 0xE8,
            MS_FINISH = 0xEE,
            MS_RESTORE = 0xEF
        }

        /// <summary>
        /// Values match the Tag strings of the language pictures: 0 English, 1 simplified Chinese,
        /// 2 traditional Chinese. SelectLangage parses those tags into this enum.
        /// </summary>
        private enum LanguageType
        {
            ENG,
            CHS,
            CHT
        }

        /// <summary>
        /// One stage per top-level panel; ChangeStage shows the matching panel and background
        /// image.
        /// </summary>
        private enum Stages
        {
            LangSel,
            Start,
            ChannelSel,
            Upgrade,
            Finish,
            Fail,
            MoreMnt,
            NotSupport
        }
        #endregion
        private string g_TargetModelName = "XL2420T";
        /// <summary>
        /// Position of the one monitor that answered the model query, or -1 when none has been
        /// chosen. It is the device index for every packet after detection. Convert.ToUInt32 throws
        /// on -1, so DriverInit must have returned true before any write routine runs.
        /// </summary>
        private int g_validMnt = -1;

        /// <summary>
        /// Order matters here. The designer controls must exist first, and mps must be created
        /// before GetSettings writes its fields from Setting.ini in the startup folder.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            mps = new mpXizt_XL2720();
            GetSettings(Application.StartupPath + "/Setting.ini");
        }

        /// <summary>
        /// Wired to the exit picture and to all three Exit labels on the notice and failure panels.
        /// Closing the main form ends the application, whose ApplicationExit handler releases the
        /// single-instance mutex.
        /// </summary>
        private void btnExitPic_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region "Form Behavior"
        /// <summary>
        /// Hides every top-level panel, then shows one and swaps the form background. The exit
        /// picture is shown again for each stage and hidden only on Upgrade, MoreMnt and
        /// NotSupport. The user therefore cannot close the form during a download, and on the
        /// notice pages only their own Exit labels remain.
        /// </summary>
        private void ChangeStage(Stages stageIdx)
        {
            InitForm();
            btnExitPic.Visible = true;
            switch (stageIdx)
            {
                case Stages.LangSel:
                    pnlLangSel.Visible = true;
                    // Model ID 2720 gets its own language background; any other ID uses the
                    // default image.
                    if (mps.mModelID == 2720)
                    {
                        this.BackgroundImage = RalviRo.Properties.Resources.language_2720;
                    }
                    else
                    {
                        this.BackgroundImage = RalviRo.Properties.Resources.language;
                    }
                    break;
                case Stages.Start:
                    pnlWelcome.Visible = true;
                    this.BackgroundImage = RalviRo.Properties.Resources.welcome;
                    break;
                case Stages.ChannelSel:
                    pnlChSelect.Visible = true;
                    this.BackgroundImage = RalviRo.Properties.Resources.select;
                    break;
                case Stages.Upgrade:
                    pnlUpgrade.Visible = true;
                    btnExitPic.Visible = false;
                    this.BackgroundImage = RalviRo.Properties.Resources.loading;
                    break;
                case Stages.Finish:
                    pnlFinish.Visible = true;
                    this.BackgroundImage = RalviRo.Properties.Resources.complete;
                    break;
                case Stages.Fail:
                    pnlFail.Visible = true;
                    this.BackgroundImage = RalviRo.Properties.Resources.fail;
                    break;
                case Stages.MoreMnt:
                    pnlMoreMnt.Visible = true;
                    btnExitPic.Visible = false;
                    this.BackgroundImage = RalviRo.Properties.Resources.notice;
                    break;
                case Stages.NotSupport:
                    pnlNotSupport.Visible = true;
                    btnExitPic.Visible = false;
                    this.BackgroundImage = RalviRo.Properties.Resources.notice;
                    break;
            }
        }

        /// <summary>
        /// Walks only the form's direct children. Panels nested inside a page keep their own
        /// Visible state and simply follow their parent.
        /// </summary>
        private void InitForm()
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                if (Controls[i] is Panel)
                {
                    Controls[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Mouse position inside the title label, captured at left-button press; MoveWindow
        /// measures drag offsets from it.
        /// </summary>
        int iPreX;
        int iPreY;
        /// <summary>
        /// The label moves with the form, so e.X stays relative to the label, and adding e.X -
        /// iPreX keeps the grab point under the cursor. For example, pressed at X 100 and then
        /// reported at 112, the form moves 12 pixels right, after which the same point reads 100
        /// again.
        /// </summary>
        private void MoveWindow(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Left += (e.X - iPreX);
                this.Top += (e.Y - iPreY);
            }
        }

        private void lblTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                iPreX = e.X;
                iPreY = e.Y;
            }
        }

        //language selection
        private void picLangEng_MouseEnter(object sender, EventArgs e)
        {
            picLangEng.Image = RalviRo.Properties.Resources.HL_language_eng;
        }

        private void picLangEng_MouseLeave(object sender, EventArgs e)
        {
            picLangEng.Image = RalviRo.Properties.Resources.language_eng;
        }

        private void picLangCHS_MouseEnter(object sender, EventArgs e)
        {
            picLangCHS.Image = RalviRo.Properties.Resources.HL_language_schinese;
        }

        private void picLangCHS_MouseLeave(object sender, EventArgs e)
        {
            picLangCHS.Image = RalviRo.Properties.Resources.language_schinese;
        }

        private void picLangCHT_MouseEnter(object sender, EventArgs e)
        {
            picLangCHT.Image = RalviRo.Properties.Resources.HL_language_tchinese;
        }

        private void picLangCHT_MouseLeave(object sender, EventArgs e)
        {
            picLangCHT.Image = RalviRo.Properties.Resources.language_tchinese;
        }

        //Button Color
        private void ButtonSelectedColor(object sender, EventArgs e)
        {
            ((Label)sender).Image = RalviRo.Properties.Resources.HL_button_left;
        }

        /// <summary>
        /// Restores the normal button image on MouseLeave; the MouseEnter handler above swaps in
        /// the highlighted one. Both cast sender to Label, so they fit only the label buttons wired
        /// in the designer.
        /// </summary>
        private void ButtonUnselectedColor(object sender, EventArgs e)
        {
            ((Label)sender).Image = RalviRo.Properties.Resources.button_left;
        }

        //Channel
        private void ChannelSelected(object sender, MouseEventArgs e)
        {
            // Clears the mark from all four boxes before marking the clicked one, so only one
            // shows red. The Tag becomes mps.mChannel: 1 to 3 pick a single slot, and 255 (the
            // restore box) makes DownloadAllData write slots 1 to 3.
            picCh1.BackColor = picCh2.BackColor = picCh3.BackColor = picRestore.BackColor = Color.White;
            ((PictureBox)sender).BackColor = Color.Red;
            mps.mChannel = Convert.ToByte(((PictureBox)sender).Tag.ToString());
        }

        //finish
        private void btnFinish_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region "Language Select"
        /// <summary>
        /// The picture's Tag string is cast to LanguageType. A value outside 0 to 2 matches no case
        /// and sets no text, yet the form still moves to the welcome stage.
        /// </summary>
        private void SelectLangage(object sender, EventArgs e)
        {
            string langIDStr = ((PictureBox)sender).Tag.ToString();
            switch ((LanguageType)Convert.ToInt16(langIDStr))
            {
                case LanguageType.ENG:
                    SetEng();
                    break;
                case LanguageType.CHT:
                    SetCht();
                    break;
                case LanguageType.CHS:
                    SetChs();
                    break;
            }
            ChangeStage(Stages.Start);
        }
        /// <summary>
        /// Fills every page in English. Each multi-line text is stored in its label, which is then
        /// hidden, and rendered line by line into the flow panel at the same spot, so the layout
        /// follows the newline breaks. mps.mName and mps.mNameDesc are spliced into the texts, so
        /// mps must already be loaded.
        /// </summary>
        private void SetEng()
        {
            // set font as Verdana 9
            try
            {
                // Creating a FontFamily for a family that is not installed throws
                // ArgumentException, which drops to Arial. Setting the form Font reaches every
                // child without a font of its own; the button labels keep their explicit 9 pt
                // font.
                fs = Font.Style;
                fm = new System.Drawing.FontFamily("Verdana");
                f = new System.Drawing.Font(fm, 9, fs);
                Font = f;
            }
            catch (Exception)
            {
                fs = Font.Style;
                fm = new System.Drawing.FontFamily("Arial");
                f = new System.Drawing.Font(fm, 9, fs);
                Font = f;
            }

            // Finish Text
            lblFinish.Text = "Done.";
            lblFinishDesc.Text = "The setup is complete. Click Finish to complete the setup. \nRestart your monitor to apply the settings immediately.";
            lblFinishDesc.Visible = false;
            AppendMultiLineStrings(flpFinishDesc, lblFinishDesc.Text);

            // More Monitor Text
            lblMoreMnt.Text = "There are more than one monitor being detected.\nConnect one monitor to your computer at a time before performing \nthis operation, and click Continue to proceed.";
            lblMoreMnt.Visible = false;
            AppendMultiLineStrings(flpMoreMnt, lblMoreMnt.Text);

            // Not Support Text
            lblNotSupport.Text = "The model does not support this feature.\n" +
                                 "\"" + mps.mName + "\" mode is available for specific models only.\n" +
                                 "Please make sure that your monitor is one of the supported models.\n" +
                                 "To find out the model name of your monitor, check the specification \nlabel on the back of the monitor.\n" +
                                 "You can visit help.example for more information.";
            lblNotSupport.Visible = false;
            AppendMultiLineStrings(flpNotSupport, lblNotSupport.Text);

            // Restore Text
            lblRestore.Text = "Restore";
            lblRestoreDesc.Text = "Restore to the default settings.";

            // Welcome Text
            lblWelcome.Text = "Welcome to ZallaRo Game Mode Loader application.\n" +
                              "You are going to download the latest \"" + mps.mName + "\" mode to your monitor.\n" +
                              "The \"" + mps.mName + "\" mode will set your monitor to display the \n" +
                              "\"" + mps.mNameDesc + "\" game with the most suitable \n" +
                              "configurations suggested by ZallaRo.\n" +
                              "Click Continue to proceed.\n" +
                              "Close all other windows and running applications \n" +
                              "before continuing with the operation.";
            lblWelcome.Visible = false;
            AppendMultiLineStrings(flpWelcome, lblWelcome.Text);
            // The title depends on the model ID: 2420 gets the short title and any other ID the
            // longer one.
            lblTitle.Text = mps.mModelID == 2420 ? "     XL2420T " : "     XL2720T Game Mode Loader";

            // Start Text
            lblStartDesc.Text = "Select a picture mode on your monitor to be replaced by the downloaded \n" +
                                "\"" + mps.mName + "\" mode, and click Continue to upgrade the settings.";
            lblStartDesc.Visible = false;
            AppendMultiLineStrings(flpStartDesc, lblStartDesc.Text);

            // Fail Text
            lblSetupFail.Text = "Setup failed. Please try to download again, or click Exit to exit\n" +
                                "the setup, and visit \"help.example\" for Q&&A.";
            lblSetupFail.Visible = false;
            AppendMultiLineStrings(flpSetupFail, lblSetupFail.Text);

            // Buttons
            lbl2Upgrade.Text = "Continue";
            lblBack2Start.Text = "Back";
            lblBackToLangSel.Text = "Back";
            lblExit.Text = "Exit";
            lblbtnFinish.Text = "Finish";
            lblRetry.Text = "Try again";
            lblRetry2.Text = "Continue";
            lblToStart.Text = "Continue";
            lblExit0.Text = "Exit";
            lblExit1.Text = "Exit";
        }

        /// <summary>
        /// Same layout work as SetEng, but with traditional Chinese texts, 11 pt fonts and
        /// mps.mNameDescCht in the welcome text.
        /// </summary>
        private void SetCht()
        {
            // set font size 11
            try
            {
                // Tries a first family at 11 points and falls back to a second one if the first is
                // not installed; the current font style is kept either way.
                fs = Font.Style;
                fm = new System.Drawing.FontFamily("微軟正黑體");
                f = new System.Drawing.Font(fm, 11, fs);
                Font = f;
            }
            catch (Exception)
            {
                fs = Font.Style;
                fm = new System.Drawing.FontFamily("新細明體");
                f = new System.Drawing.Font(fm, 11, fs);
                Font = f;
            }

            // Finish Text
            lblFinish.Text = "完成。";
            lblFinishDesc.Text = "設定完成。 請按一下「完成」，以完成設定。 \n請立即重新啟動顯示器，以套用設定。";
            lblFinishDesc.Visible = false;
            AppendMultiLineStrings(flpFinishDesc, lblFinishDesc.Text);

            // More Monitor Text
            lblMoreMnt.Text = "偵測到一台以上的顯示器。\n請一次連接一台顯示器到電腦，然後再執行此作業，\n接著按一下「繼續」，以繼續執行程序。";
            lblMoreMnt.Visible = false;
            AppendMultiLineStrings(flpMoreMnt, lblMoreMnt.Text);

            // Not Support Text
            lblNotSupport.Text = "此機型不支援該功能。\n" +
                                 "「" + mps.mName + "」模式僅適用於特定機型。\n" +
                                 "請確定您的顯示器為支援的其中一款機型。\n" +
                                 "若要找出顯示器的機型，請檢查顯示器背面的規格貼紙。\n" +
                                 "如需詳細資訊，請造訪 help.example。";
            lblNotSupport.Visible = false;
            AppendMultiLineStrings(flpNotSupport, lblNotSupport.Text);

            // Restore Text
            lblRestore.Text = "還原";
            lblRestoreDesc.Text = "還原為預設值。";

            // Welcome Text
            lblWelcome.Text = "歡迎使用 ZallaRo 遊戲模式載入應用程式。\n" +
                              "本程式會將最新的「" + mps.mName + "」模式下載到您的顯示器上。\n" +
                              "「" + mps.mName + "」模式會將顯示器的參數調整至BenQ建議最適合玩\n" +
                              "「" + mps.mNameDescCht + "」遊戲的設定值。\n" +
                              "請按一下「繼續」，以繼續程序。\n" +
                              "請先關閉所有其他的視窗和執行中的應用程式，\n" +
                              "然後再繼續執行此作業。";
            lblWelcome.Visible = false;
            AppendMultiLineStrings(flpWelcome, lblWelcome.Text);
            lblTitle.Text = mps.mModelID == 2420 ? "     XL2420T " : "     XL2720T 遊戲模式載入程式";

            // Start Text
            lblStartDesc.Text = "請選取顯示器上的影像模式，以使用已下載的「" + mps.mName + "」模式\n" +
                                "加以取代，然後按一下「繼續」以升級設定。";
            lblStartDesc.Visible = false;
            AppendMultiLineStrings(flpStartDesc, lblStartDesc.Text);

            // Fail Text
            lblSetupFail.Text = "設定失敗。 請嘗試重新下載，或按一下「退出」離開設定，\n" +
                                "接著請造訪「help.example」，以取得常見問答集。";
            lblSetupFail.Visible = false;
            AppendMultiLineStrings(flpSetupFail, lblSetupFail.Text);

            // Buttons
            lbl2Upgrade.Text = "繼續";
            lblBack2Start.Text = "返回";
            lblBackToLangSel.Text = "返回";
            lblExit.Text = "退出";
            lblbtnFinish.Text = "完成";
            lblRetry.Text = "重試";
            lblRetry2.Text = "繼續";
            lblToStart.Text = "繼續";
            lblExit0.Text = "退出";
            lblExit1.Text = "退出";
        }

        /// <summary>
        /// Same as SetCht but with simplified Chinese texts and mps.mNameDescChs. The first family
        /// tried is the same, and only the fallback differs.
        /// </summary>
        private void SetChs()
        {
            // set font size 11
            try
            {
                fs = Font.Style;
                fm = new System.Drawing.FontFamily("微軟正黑體");
                f = new System.Drawing.Font(fm, 11, fs);
                Font = f;
            }
            catch (Exception)
            {
                fs = Font.Style;
                fm = new System.Drawing.FontFamily("SimSun");
                f = new System.Drawing.Font(fm, 11, fs);
                Font = f;
            }

            // Finish Text
            lblFinish.Text = "完成。";
            lblFinishDesc.Text = "设置已完成。 单击“完成”以完成设置。 重新启动显示器\n以立即应用设置。";
            lblFinishDesc.Visible = false;
            AppendMultiLineStrings(flpFinishDesc, lblFinishDesc.Text);

            // More Monitor Text
            lblMoreMnt.Text = "检测到多台显示器。\n一次将一台显示器连接到计算机，然后执行此操作，\n并单击“继续”以继续操作。";
            lblMoreMnt.Visible = false;
            AppendMultiLineStrings(flpMoreMnt, lblMoreMnt.Text);

            // Not Support Text
            lblNotSupport.Text = "该型号不支持此功能。\n仅特定型号提供“" + mps.mName + "”模式。\n请确保您的显示器是支持的型号之一。\n要查找显示器的型号名称，请查看显示器背面的规格标签。\n有关详细信息，请访问 help.example。";
            lblNotSupport.Visible = false;
            AppendMultiLineStrings(flpNotSupport, lblNotSupport.Text);

            // Restore Text
            lblRestore.Text = "恢复";
            lblRestoreDesc.Text = "恢复为默认设置。";

            // Welcome Text
            lblWelcome.Text = "欢迎使用 ZallaRo 游戏模式加载应用程序。\n" +
                              "您会将最新的“" + mps.mName + "”模式下载到您的显示器。\n" +
                              "“" + mps.mName + "”模式将显示器设置为 ZallaRo 建议最适合玩\n" +
                              "“" + mps.mNameDescChs + "”游戏的设定值。\n" +
                              "单击“继续”以继续操作。\n" +
                              "关闭其他所有窗口和正在运行的应用程序，\n" +
                              "然后继续操作。";
            lblWelcome.Visible = false;
            AppendMultiLineStrings(flpWelcome, lblWelcome.Text);
            lblTitle.Text = mps.mModelID == 2420 ? "     XL2420T " : "     XL2720T 游戏模式加载程序";

            // Start Text
            lblStartDesc.Text = "选择显示器上要由已下载的“" + mps.mName + "”模式替换的图像模式，\n然后单击“继续”升级设置。";
            lblStartDesc.Visible = false;
            AppendMultiLineStrings(flpStartDesc, lblStartDesc.Text);

            // Fail Text
            lblSetupFail.Text = "设置失败。 请重新尝试下载，或者单击“退出”以退出设\n置并访问“help.example”查看常见问题解答。";
            lblSetupFail.Visible = false;
            AppendMultiLineStrings(flpSetupFail, lblSetupFail.Text);

            // Buttons
            lbl2Upgrade.Text = "继续";
            lblBack2Start.Text = "返回";
            lblBackToLangSel.Text = "返回";
            lblExit.Text = "退出";
            lblbtnFinish.Text = "完成";
            lblRetry.Text = "重試";
            lblRetry2.Text = "继续";
            lblToStart.Text = "继续";
            lblExit0.Text = "退出";
            lblExit1.Text = "退出";
        }
        #endregion

        #region "Button Behavior"
        private void btnBackToLangSel_Click(object sender, EventArgs e)
        {
            ChangeStage(Stages.LangSel);
        }

        /// <summary>
        /// Re-entry guard. Sleep and the calls below pump window messages, so a second click on
        /// Continue could otherwise start a nested detection while one is still running.
        /// </summary>
        bool bExe = false;
        /// <summary>
        /// Runs up to three detection rounds, one second apart. On success it reads the names of
        /// slots 1 to 3 from the monitor into the slot labels and moves on. After the third failure
        /// it shows the several-monitors notice if more than one monitor answered, otherwise the
        /// unsupported-model notice.
        /// </summary>
        private void btnToStart_Click(object sender, EventArgs e)
        {
            if (bExe)
            {
                return;
            }

            bExe = true;
            // DDC Init check monitor
            for (int i = 0; i < 3; i++)
            {
                if (DriverInit())
                {
                    lblCh1.Text = this.GetModeName(1);
                    lblCh2.Text = this.GetModeName(2);
                    lblCh3.Text = this.GetModeName(3);
                    ChangeStage(Stages.ChannelSel);
                    break;
                }
                else
                {
                    if (i == 2)
                    {
                        if (bMultiDisp)
                        {
                            // Clearing bInit and deinitialising forces the next initWinI2C call to
                            // reinstall the driver before Continue on that notice runs detection
                            // again.
                            bInit = false;
                            DeinitDDCHelper();
                            ChangeStage(Stages.MoreMnt);
                        }
                        else
                        {
                            ChangeStage(Stages.NotSupport);
                        }
                    }
                }
                // Reached only after a failed round, because success breaks out of the loop first.
                Sleep(1000);
            }

            bExe = false;
        }

        /// <summary>
        /// Switches to the progress page first, so the exit picture is gone during the download.
        /// DownloadAllData runs on the UI thread, and its message-pumping waits keep the progress
        /// bar painting.
        /// </summary>
        private void btn2Upgrade_Click(object sender, EventArgs e)
        {
            // can't back/forward
            ChangeStage(Stages.Upgrade);

            // DDC ready
            if (DownloadAllData())
            {
                ChangeStage(Stages.Finish);
            }
            else
            {
                ChangeStage(Stages.Fail);
            }
        }

        private void btnBack2Start_Click(object sender, EventArgs e)
        {
            ChangeStage(Stages.Start);
        }
        #endregion

        #region "DDC/WinI2C behavior"

        /// <summary>
        /// Filled by the enumeration in DriverInit. Detection then addresses monitors by position 0
        /// to MyDisplayCount-1, not by these stored values.
        /// </summary>
        UInt32[] Displays = new UInt32[32];
        /// <summary>
        /// True once the driver is installed and the helper started; initWinI2C skips the reinstall
        /// while it is set. btnRetry_Click and the several-monitor path clear it.
        /// </summary>
        private bool bInit = false;
        Mutex appMutex = null;
        /// <summary>
        /// When true, detection failures pop message boxes and initWinI2C enables the native log as
        /// Library.log in the current directory.
        /// </summary>
        bool bDebugMsg = false;
        /// <summary>
        /// On the first call, or after bInit was cleared, removes and reinstalls the driver with
        /// half-second pauses and starts the helper. Every call then turns raw-bus mode off and
        /// sets the I2C frequency. It returns the first nonzero native code, or 0. bInit becomes
        /// true only when every step succeeded, so a failed option call leads to a full reinstall
        /// next time.
        /// </summary>
        uint initWinI2C()
        {
            uint uiResult;

            if (!bInit)
            {
                UninstallDriver();
                Sleep(500);
                uiResult = InstallDriver(null, 1);
                if (uiResult != 0)
                {
                    return uiResult;
                }
                Sleep(500);
                uiResult = InitDDCHelper();
                if (uiResult != 0)
                    return uiResult;
                if (bDebugMsg)
                {
                    string strFilePath = Directory.GetCurrentDirectory();
                    strFilePath = strFilePath + "\\Library" + ".log";
                    uiResult = EnableLog(strFilePath.ToCharArray(), 1);
                    if (uiResult != 0)
                        return uiResult;
                }

            }
            uiResult = SetLibraryOption(OPT_RAWBUS, 0);
            if (uiResult != 0)
                return uiResult;
            uiResult = SetLibraryOption(OPT_I2CFREQ, 20000);
            if (uiResult != 0)
                return uiResult;

            bInit = true;
            return 0;
        }

        uint MyDisplayCount;
        bool bMultiDisp = false;
        /// <summary>
        /// Resets the detection state, tries initWinI2C up to three times a second apart,
        /// enumerates displays, then sends the model query to each one. Returns true only when
        /// exactly one display answers, leaving its position in g_validMnt. bMultiDisp tells the
        /// caller that two or more answered.
        /// </summary>
        private bool DriverInit()
        {
            UInt32 uiResult = 0;

            bMultiDisp = false;

            MyDisplayCount = 0;
            g_validMnt = -1;

            for (int i = 0; i < 3; i++)
            {
                uiResult = initWinI2C();

                if (uiResult == 0)
                    break;
                else
                    Sleep(1000);
            }

            if (uiResult != 0)
            {
                if (bDebugMsg)
                    MessageBox.Show("Init WinI2C fail");
                return false;
            }

            // EnumGetFirst and EnumGetNext return 0 while another display exists; each success
            // stores a value and advances the count. For example, two displays give first 0, next
            // 0, then next nonzero, so MyDisplayCount ends at 2.
            if (EnumGetFirst(ref Displays[MyDisplayCount]) == 0)
            {
                MyDisplayCount++;
                while (EnumGetNext(ref Displays[MyDisplayCount]) == 0)
                    MyDisplayCount++;
            }

            if (MyDisplayCount == 0)
            {
                if (bDebugMsg)
                    MessageBox.Show("No Monitor detected");
                return false;
            }

            for (int i = 0; i < MyDisplayCount; i++)
            {
                // The enumeration position i is passed as the display index. A second answering
                // display sets bMultiDisp but leaves the first position in g_validMnt.
                if (ZallaRo_GetModelName(Convert.ToUInt32(i)))
                {
                    if (g_validMnt != -1)
                    {
                        bMultiDisp = true;
                    }
                    else
                        g_validMnt = i;
                }
            }
            if (bMultiDisp)
            {
                if (bDebugMsg)
                    MessageBox.Show("Multi-montors detected");
                return false;
            }
            if (g_validMnt == -1)
            {
                if (bDebugMsg)
                    MessageBox.Show("No valid monitor detected");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends the model query to one display and waits 500 ms before reading up to 20 bytes. Any
        /// reply whose first byte is nonzero counts as an answer; the rest of the contents are not
        /// examined. Makes up to three attempts, 500 ms apart on failure.
        /// </summary>
        private unsafe bool ZallaRo_GetModelName(uint dwDisplay)
        {

            int retry = 3;


            while (retry > 0)
            {
                byte[] byReadBuff = new byte[5] { 0xCC, (byte)CMD.GET_MODEL, 0x00, 0x00, 0x00 };
                byte checksum = 0;
                int loop;
                // The checksum starts from three fixed bytes XORed together, then folds in all
                // five packet bytes. The trailing placeholder is 0, so it does not change the
                // result before the checksum replaces it.
                checksum ^= 0x6E;
                checksum ^= 0x51;
                checksum ^= 0x84;

                for (loop = 0; loop < 5; loop++)
                    checksum ^= byReadBuff[loop];

                byReadBuff[4] = checksum;

                UInt32 uiResult = 0;
                uiResult = DDCCIWrite(dwDisplay, byReadBuff, 4);
                if (uiResult != 0)
                {
                    retry--;
                    Sleep(500);
                    continue;
                }

                // DDC READ
                byte[] buf = new byte[20];
                // The length byte matches the 20-byte buffer, so the read can fill it but not go
                // past it.
                byte[] len = new byte[] { 20 };
                Thread.Sleep(500);
                fixed (byte* pbuf = buf)
                {
                    fixed (byte* plen = len)
                    {
                        DDCCIRead(dwDisplay, pbuf, plen);
                    }
                }
                if (buf[0] == 0)
                {
                    retry--;
                    Sleep(500);
                    continue;
                }
                else
                    return true;
            }
            return false;
        }

        /// <summary>
        /// For channel 255 it writes slots 1 to 3, building a fresh Mode_Params, mpFPS2 or mpRTS
        /// object for each and replacing mps; otherwise it writes only mps.mChannel. Per slot the
        /// steps are saturation, contrast, red, green, blue, name, ICC, DLC and finish, with the
        /// bar at 0, 5, 10, 15, 20, 25, 80, 90 and 100 percent. The first failing step returns
        /// false, and what was already written stays written.
        /// </summary>
        private bool DownloadAllData()
        {
            float dPercent = 0f;
            int beginIdx;
            int endIdx;
            bool isAllWrite = false;

            if (mps.mChannel == 255)
            {
                beginIdx = 1;
                endIdx = 3;
                isAllWrite = true;
            }
            else
            {
                endIdx = beginIdx = Convert.ToInt32(mps.mChannel);
            }

            for (int mode_idx = beginIdx; mode_idx <= endIdx; mode_idx++)
            {

                if (isAllWrite)
                {
                    if (mode_idx == 1)
                        mps = new Mode_Params();
                    else if (mode_idx == 2)
                        mps = new mpFPS2();
                    else
                        mps = new mpRTS();
                }

                // Sets the slot on whichever object mps now holds, because every packet builder
                // reads mps.mChannel.
                mps.mChannel = (byte)mode_idx;

                dPercent = 0f;
                UpdateProcess(dPercent);

                if (DownloadZallaroData(DATA_TYPE.SAT, mps.mSaturation))
                {
                    dPercent = 5f;
                    UpdateProcess(dPercent);
                    Sleep(300);
                }
                else
                {
                    return false;
                }

                if (DownloadZallaroData(DATA_TYPE.CONTR, mps.mContrast))
                {
                    dPercent = 10f;
                    UpdateProcess(dPercent);
                    Sleep(300);
                }
                else
                {
                    return false;
                }

                if (DownloadZallaroData(DATA_TYPE.RED_GAIN, mps.mRed))
                {
                    dPercent = 15f;
                    UpdateProcess(dPercent);
                    Sleep(300);
                }
                else
                {
                    return false;
                }

                if (DownloadZallaroData(DATA_TYPE.GREEN_GAIN, mps.mGreen))
                {
                    dPercent = 20f;
                    UpdateProcess(dPercent);
                    Sleep(300);
                }
                else
                {
                    return false;
                }

                if (DownloadZallaroData(DATA_TYPE.BLUE_GAIN, mps.mBlue))
                {
                    dPercent = 25f;
                    UpdateProcess(dPercent);
                    Sleep(300);
                }
                else
                {
                    return false;
                }

                if (SetName())
                {
                    dPercent = 80f;
                    UpdateProcess(dPercent);
                    Sleep(300);
                }
                else
                {
                    return false;
                }

                if (SetICC())
                {
                    dPercent = 90f;
                    UpdateProcess(dPercent);
                    Sleep(300);
                }
                else
                {
                    return false;
                }

                if (SetDLC())
                {
                    // The bar shows 100 before the one-second wait and the finish command, and is
                    // set to 100 again afterwards.
                    UpdateProcess(100);
                    Sleep(1000);
                    SetFinish();
                    dPercent = 100f;
                    UpdateProcess(dPercent);
                }
                else
                {
                    return false;
                }
            }
            return true;

        }

        /// <summary>
        /// Waits p ms while pumping window messages so the UI keeps redrawing.
        /// </summary>
        private void Sleep(int p)
        {
            long now;
            // DateTime ticks are 100 ns, so p * 10000 ticks equals p milliseconds; Sleep(300)
            // loops until 3,000,000 ticks have passed. DoEvents lets clicks and painting run
            // during the wait, which is why btnToStart_Click needs its bExe guard.
            now = DateTime.Now.Ticks;

            DateTime dtn;
            do
            {
                Application.DoEvents();
                Thread.Sleep(1);

                dtn = DateTime.Now;
            }
            while ((dtn.Ticks - now) < p * 10000);
        }

        /// <summary>
        /// XORs the fixed starting byte, 0x80 OR-ed with len, and the first len bytes of data. For
        /// example, len 6 folds in 0x86 and bytes 0 to 5, and len 3 folds in 0x83 and bytes 0 to 2.
        /// </summary>
        private byte CalCheckSum(Byte[] data, int len)
        {
            byte checksum;
            checksum = 0x3F;   // vga address
            checksum ^= (byte)(0x80 | len);
            for (int i = 0; i < len; i++)
                checksum ^= data[i];
            return checksum;
        }

        /// <summary>
        /// Writes one setting to the current slot, then asks for it back and compares. The set
        /// packet is lead byte, SET_DATA, channel, type, 0, value, then a checksum over the first
        /// six. Up to five attempts, waiting 100 ms after a write error and 1000 ms after a failed
        /// or mismatching read.
        /// </summary>
        private unsafe bool DownloadZallaroData(DATA_TYPE type, byte value)
        {
            int retry = 5;
            UInt32 res;
            byte[] cmd_send = new byte[7];
            byte[] cmd_read = new byte[3];
            byte[] len = { 3 };

            while (retry > 0)
            {
                cmd_send[0] = 0xCC;
                cmd_send[1] = (byte)CMD.SET_DATA;
                cmd_send[2] = mps.mChannel;
                cmd_send[3] = (byte)type;
                cmd_send[4] = 0;
                cmd_send[5] = value;
                cmd_send[6] = CalCheckSum(cmd_send, 6); // len = 6

                // Precondition: g_validMnt holds the detected monitor's position.
                UInt32 devid = Convert.ToUInt32(g_validMnt);
                res = DDCCIWrite(devid, cmd_send, 6);
                if (res != 0)
                {
                    // error
                    Sleep(100);

                    retry--;
                    continue;
                }

                Sleep(300);

                // Reuses the same buffer as the query. With byte 1 switched to GET_DATA and a
                // write length of four, only lead, command, channel and type go out, and the old
                // value and checksum bytes stay behind.
                cmd_send[1] = (byte)CMD.GET_DATA;
                res = DDCCIWrite(devid, cmd_send, 4); // len = 4
                if (res != 0)
                {
                    // error
                    Sleep(100);

                    retry--;
                    continue;
                }

                Sleep(100);

                // Requests at most as many bytes as the buffer holds, through the length pointer.
                len[0] = (byte)cmd_read.Length;
                fixed (byte* pbuf = cmd_read)
                {
                    fixed (byte* plen = len)
                    {
                        res = DDCCIRead(devid, pbuf, plen);
                    }
                }

                // The reply's second byte must equal the value just set. A read error and a
                // mismatch both fall through to the one-second wait and use up an attempt.
                if (res == 0)
                {
                    // check error
                    if (cmd_read[1] == value)
                    {
                        return true;
                    }
                }

                Sleep(1000);
                retry--;
            }

            return false;
        }

        /// <summary>
        /// Writes the 8-character slot name and checks it by reading the name back. Names shorter
        /// than 8 are padded with spaces inside mps.mName itself, so the padding persists. Only the
        /// first 8 characters are sent.
        /// </summary>
        private unsafe bool SetName()
        {
            int retry = 5;
            UInt32 res;
            byte[] cmd_send = new byte[12];
            byte[] cmd_read = new byte[8];
            byte[] len = { 2 };

            int i;
            if (mps.mName.Length < 8)
            {
                for (i = mps.mName.Length; i < 8; i++)
                {
                    mps.mName = mps.mName + " ";
                }
            }

            UInt32 devid = Convert.ToUInt32(g_validMnt);
            while (retry > 0)
            {
                cmd_send[0] = 0xCC;
                cmd_send[1] = (byte)CMD.SET_NAME;
                cmd_send[2] = mps.mChannel;

                for (int x = 3; x < 11; x++)
                {
                    // Each char is cast to byte and keeps only its low 8 bits, so only single-byte
                    // characters survive intact.
                    cmd_send[x] = (byte)mps.mName.ToCharArray()[x - 3];
                }

                cmd_send[11] = CalCheckSum(cmd_send, 10);

                res = DDCCIWrite(devid, cmd_send, 11);
                if (res != 0)
                {
                    // error
                    Sleep(100);

                    retry--;
                    continue;
                }

                Sleep(300);

                // The follow-up query reuses the buffer with GET_NAME_CHK and the channel, sending
                // only those first three bytes.
                cmd_send[1] = (byte)CMD.GET_NAME_CHK;
                cmd_send[2] = mps.mChannel;
                res = DDCCIWrite(devid, cmd_send, 3);
                if (res != 0)
                {
                    // error
                    Sleep(100);

                    retry--;
                    continue;
                }

                Sleep(100);

                // Resets the length to the full 8-byte buffer before each read.
                len[0] = (byte)cmd_read.Length;
                fixed (byte* pbuf = cmd_read)
                {
                    fixed (byte* plen = len)
                    {
                        res = DDCCIRead(devid, pbuf, plen);
                    }
                }

                // Returns true only when all eight reply bytes match the padded name; the first
                // mismatch breaks out to the one-second wait.
                if (res == 0)
                {
                    // check error
                    for (int x = 0; x < 8; x++)
                    {
                        if (cmd_read[x] != mps.mName.ToCharArray()[x]) break;
                        if (x == 7) return true;
                    }
                }

                Sleep(1000);
                retry--;
            }

            return false;
        }

        /// <summary>
        /// Sends the slot's 18 ICC bytes at indexes 3 to 20, then reads 18 bytes back through
        /// MS_READ_ICC and compares each one. mps.mICCData must hold at least 18 bytes. A mismatch
        /// waits 100 ms and a failed read 1000 ms, and each costs one of five attempts.
        /// </summary>
        private unsafe bool SetICC()
        {
            int retry = 5;
            UInt32 res;
            byte[] cmd_send = new byte[22];
            byte[] cmd_read = new byte[18];
            byte[] len = { 2 };
            UInt32 devid = Convert.ToUInt32(g_validMnt);
            while (retry > 0)
            {
                cmd_send[0] = 0xCC;
                cmd_send[1] = (byte)CMD.MS_WRITE_ICC;
                cmd_send[2] = mps.mChannel;

                for (int x = 3; x < 21; x++)
                {
                    cmd_send[x] = mps.mICCData[x - 3];
                }

                cmd_send[21] = CalCheckSum(cmd_send, 20);

                res = DDCCIWrite(devid, cmd_send, 21);
                if (res != 0)
                {
                    // error
                    Sleep(100);

                    retry--;
                    continue;
                }

                Sleep(300);

                cmd_send[1] = (byte)CMD.MS_READ_ICC;
                cmd_send[2] = mps.mChannel;
                res = DDCCIWrite(devid, cmd_send, 3);
                if (res != 0)
                {
                    // error
                    Sleep(100);

                    retry--;
                    continue;
                }

                Sleep(100);

                len[0] = (byte)cmd_read.Length;
                fixed (byte* pbuf = cmd_read)
                {
                    fixed (byte* plen = len)
                    {
                        res = DDCCIRead(devid, pbuf, plen);
                    }
                }

                if (res == 0)
                {
                    // check error
                    for (int x = 0; x < 18; x++)
                    {
                        // Reaching x == 17 means bytes 0 to 17 all matched.
                        if (cmd_read[x] != mps.mICCData[x]) break;
                        if (x == 17) return true;
                    }

                    Sleep(100);
                    retry--;
                }
                else
                {
                    Sleep(1000);
                    retry--;
                }
            }

            return false;
        }

        /// <summary>
        /// Sends only the first DLC byte for the slot, with a checksum over three bytes. It then
        /// reads back through MS_READ_DLC and compares the reply's first byte, retrying the same
        /// way as SetICC.
        /// </summary>
        private unsafe bool SetDLC()
        {
            int retry = 5;
            UInt32 res;
            byte[] cmd_send = new byte[20];
            byte[] cmd_read = new byte[16];
            byte[] len = { 2 };
            UInt32 devid = Convert.ToUInt32(g_validMnt);
            while (retry > 0)
            {
                cmd_send[0] = 0xCC;
                cmd_send[1] = (byte)CMD.MS_WRITE_DLC;
                cmd_send[2] = mps.mChannel;

                cmd_send[3] = mps.mDLCData[0];

                cmd_send[4] = CalCheckSum(cmd_send, 3);

                res = DDCCIWrite(devid, cmd_send, 4);
                if (res != 0)
                {
                    // error
                    Sleep(100);

                    retry--;
                    continue;
                }

                Sleep(300);

                cmd_send[1] = (byte)CMD.MS_READ_DLC;
                cmd_send[2] = mps.mChannel;
                res = DDCCIWrite(devid, cmd_send, 3);
                if (res != 0)
                {
                    // error
                    Sleep(100);

                    retry--;
                    continue;
                }

                Sleep(100);

                len[0] = (byte)cmd_read.Length;
                fixed (byte* pbuf = cmd_read)
                {
                    fixed (byte* plen = len)
                    {
                        res = DDCCIRead(devid, pbuf, plen);
                    }
                }

                if (res == 0)
                {
                    // check error
                    if (cmd_read[0] == mps.mDLCData[0])
                    {
                        return true;
                    }
                    else
                    {
                        Sleep(100);
                        retry--;
                    }
                }
                else
                {
                    Sleep(1000);
                    retry--;
                }
            }

            return false;
        }

        /// <summary>
        /// Maps a percentage onto stacked bar images. The highest threshold reached (20, 40, 60,
        /// 80, 100) is shown and brought to the front, lower ones stay visible underneath, and
        /// anything under 20 hides them all. The label rounds down to tens: 25 shows the 20 image
        /// and "20%", while 5 hides every bar and shows "0%". DoEvents repaints at once because the
        /// caller runs on the UI thread.
        /// </summary>
        private void UpdateProcess(float fPercent)
        {
            if (fPercent > 100.0f)
                fPercent = 100.0f;
            
            if (fPercent >= 100.0f)
            {
                picLoading100.Visible = true;
                picLoading100.BringToFront();
            }
            else if (fPercent >= 80.0f)
            {
                picLoading80.Visible = true;
                picLoading80.BringToFront();
            }
            else if (fPercent >= 60.0f)
            {
                picLoading60.Visible = true;
                picLoading60.BringToFront();
            }
            else if (fPercent >= 40.0f)
            {
                picLoading40.Visible = true;
                picLoading40.BringToFront();
            }
            else if (fPercent >= 20.0f)
            {
                picLoading20.Visible = true;
                picLoading20.BringToFront();
            }
            else
            {
                picLoading100.Visible = false;
                picLoading20.Visible = false;
                picLoading40.Visible = false;
                picLoading60.Visible = false;
                picLoading80.Visible = false;
            }


            lblPercent.Text = (((int)fPercent / 10) * 10).ToString() + "%";
            Application.DoEvents();
        }

        /// <summary>
        /// Sends the two-byte finish command with a checksum over the lead byte only: 0x3F ^ 0x81 ^
        /// 0xCC gives 0x72. There is no read-back, so the first accepted write returns true;
        /// otherwise it tries up to five times, 100 ms apart.
        /// </summary>
        private bool SetFinish()
        {
            int retry = 5;
            UInt32 res;
            byte[] cmd_send = new byte[20];
            byte[] len = { 2 };
            UInt32 devid = Convert.ToUInt32(g_validMnt);
            while (retry > 0)
            {
                cmd_send[0] = 0xCC;
                cmd_send[1] = (byte)CMD.MS_FINISH;

                cmd_send[2] = CalCheckSum(cmd_send, 1);

                res = DDCCIWrite(devid, cmd_send, 2);
                if (res != 0)
                {
                    // error
                    Sleep(100);

                    retry--;
                    continue;
                }

                Sleep(300);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Sends the restore command for mps.mChannel (lead, MS_RESTORE, channel, then a checksum
        /// over two bytes) without reading anything back, using the same retry pattern as
        /// SetFinish.
        /// </summary>
        private bool SetRestore()
        {
            int retry = 5;
            UInt32 res;
            byte[] cmd_send = new byte[20];
            byte[] len = { 2 };
            UInt32 devid = Convert.ToUInt32(g_validMnt);
            while (retry > 0)
            {
                cmd_send[0] = 0xCC;
                cmd_send[1] = (byte)CMD.MS_RESTORE;

                cmd_send[2] = mps.mChannel;

                cmd_send[3] = CalCheckSum(cmd_send, 2);

                res = DDCCIWrite(devid, cmd_send, 3);
                if (res != 0)
                {
                    // error
                    Sleep(100);

                    retry--;
                    continue;
                }

                Sleep(300);

                return true;
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Used by "Try again" on the failure page and "Continue" on the several-monitor page. It
        /// forgets the chosen monitor, forces a driver reinstall on the next detection and returns
        /// to the welcome page, where Continue runs detection again.
        /// </summary>
        private void btnRetry_Click(object sender, EventArgs e)
        {
            g_validMnt = -1;
            bInit = false;
            DeinitDDCHelper();
            ChangeStage(Stages.Start);
        }

        /// <summary>
        /// Asks the monitor for the name of slot idx and returns the 8 reply bytes as ASCII,
        /// trailing padding included. A whitespace-only reply shows a message box and retries.
        /// After five failed attempts it returns an empty string, which leaves that slot label
        /// blank.
        /// </summary>
        private unsafe string GetModeName(int idx)
        {

            int retry = 0;

            while (retry < 5)
            {
                UInt32 res;
                byte[] cmd_send = new byte[12];
                byte[] cmd_read = new byte[8];
                byte[] len = { 2 };

                cmd_send[0] = 0xCC;
                cmd_send[1] = (byte)CMD.GET_NAME_CHK;
                cmd_send[2] = (byte)idx;
                UInt32 devid = Convert.ToUInt32(g_validMnt);
                res = DDCCIWrite(devid, cmd_send, 3);
                // A failed write retries at once, skipping the 200 ms pause at the end of the
                // loop.
                if (res != 0)
                {
                    // error
                    retry++;
                    continue;
                }

                Sleep(100);

                len[0] = (byte)cmd_read.Length;
                fixed (byte* pbuf = cmd_read)
                {
                    fixed (byte* plen = len)
                    {
                        res = DDCCIRead(devid, pbuf, plen);
                    }
                }

                if (res == 0)
                {
                    // check error
                    string s = System.Text.Encoding.ASCII.GetString(cmd_read);
                    if (String.IsNullOrEmpty(s) || s.Trim() == "")
                    {
                        retry++;
                        MessageBox.Show("Cannot get mode name");
                        continue;
                    }
                    return System.Text.Encoding.ASCII.GetString(cmd_read);
                }
                else
                {
                    retry++;
                }

                Sleep(200);
            }


            return "";
        }

        /// <summary>
        /// Replaces the flow panel's contents with one white, auto-sized label per
        /// newline-separated line, in order. An empty line still gets a label, which keeps the
        /// vertical spacing. Any exception is shown in a message box.
        /// </summary>
        private void AppendMultiLineStrings(FlowLayoutPanel flPnl, string str)
        {
            try
            {
                // clear flow layout panel
                flPnl.Controls.Clear();

                // set multi string
                string[] AStr = str.Split("\n".ToCharArray());
                int iLen = AStr.Length;
                for (int i = 0; i < iLen; i++)
                {
                    Label lbl = new Label();
                    lbl.Margin = new Padding(3, 0, 3, 3);
                    lbl.AutoSize = true;
                    lbl.Text = AStr[i];
                    lbl.ForeColor = Color.White;
                    flPnl.Controls.Add(lbl);
                }

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Ensures a single instance through a named mutex taken at creation; a second instance
        /// warns and closes. It then writes the helper DLL and driver file matching the process
        /// bitness into the system directory, which needs write access there. This must happen
        /// before any helper call. The form stays hidden while the language page is set up and one
        /// second passes.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
            bool cNew;
            // With initiallyOwned true, cNew false means another process already created the
            // mutex, so this instance does not own it and drops it before closing.
            appMutex = new Mutex(true, "APName", out cNew);
            if (!cNew)
            {
                MessageBox.Show("Make sure there is only one Game Mode Loader application at one time", "Warning");
                appMutex.Close();
                appMutex = null;
                this.Close();
                return;
            }

            string sysdir = System.Environment.SystemDirectory;

            File.WriteAllBytes(sysdir + "/DDCHELPER.dll",
                               (PCCPUMode == CPUMode.x32) ?
                               RalviRo.Properties.Resources.DDCHelper_x32 :
                               RalviRo.Properties.Resources.DDCHelper_x64);

            File.WriteAllBytes(sysdir + "/drivers/ddcdrv.sys",
                               (PCCPUMode == CPUMode.x32) ?
                               RalviRo.Properties.Resources.DDCDrv_x32 :
                               RalviRo.Properties.Resources.DDCDrv_x64);

            this.Visible = false;
            lblTitle.Text = mps.mModelID == 2420 ? "     XL2420T " : "     XL2720T Game Mode Loader";
            ChangeStage(Stages.LangSel);
            Sleep(1000);
            this.Visible = true;
        }

        /// <summary>
        /// appMutex is null when this instance never owned the mutex, so only the owner releases
        /// it.
        /// </summary>
        private void Application_ApplicationExit(object sender, EventArgs e)
        {
            if (appMutex != null)
            {
                appMutex.ReleaseMutex();
                appMutex.Close();
            }
        }

        private enum CPUMode
        {
            x32,
            x64,
            Unknown
        }

        /// <summary>
        /// Reads the pointer size of the running process: 8 bytes gives x64 and any other size x32.
        /// Unknown is never returned.
        /// </summary>
        private static CPUMode PCCPUMode
        {
            get
            {
                if (IntPtr.Size == 8) return CPUMode.x64;
                return CPUMode.x32;
            }
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
