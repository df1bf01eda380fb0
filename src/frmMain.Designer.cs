using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace RalviRo
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label lblTitle;
        private PictureBox pictureBox1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.pnlLangSel = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.picLangCHT = new System.Windows.Forms.PictureBox();
            this.picLangCHS = new System.Windows.Forms.PictureBox();
            this.picLangEng = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnExitPic = new System.Windows.Forms.PictureBox();
            this.pnlWelcome = new System.Windows.Forms.Panel();
            this.flpWelcome = new System.Windows.Forms.FlowLayoutPanel();
            this.lblToStart = new System.Windows.Forms.Label();
            this.lblBackToLangSel = new System.Windows.Forms.Label();
            this.lblWelcome = new System.Windows.Forms.Label();
            this.pnlChSelect = new System.Windows.Forms.Panel();
            this.flpStartDesc = new System.Windows.Forms.FlowLayoutPanel();
            this.lblStartDesc = new System.Windows.Forms.Label();
            this.lbl2Upgrade = new System.Windows.Forms.Label();
            this.lblBack2Start = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRestoreDesc = new System.Windows.Forms.Label();
            this.picRestore = new System.Windows.Forms.PictureBox();
            this.lblRestore = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.picCh1 = new System.Windows.Forms.PictureBox();
            this.lblCh1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.picCh2 = new System.Windows.Forms.PictureBox();
            this.lblCh2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.picCh3 = new System.Windows.Forms.PictureBox();
            this.lblCh3 = new System.Windows.Forms.Label();
            this.pnlUpgrade = new System.Windows.Forms.Panel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPercent = new System.Windows.Forms.Label();
            this.lblFinish = new System.Windows.Forms.Label();
            this.picLoading20 = new System.Windows.Forms.PictureBox();
            this.picLoading40 = new System.Windows.Forms.PictureBox();
            this.picLoading60 = new System.Windows.Forms.PictureBox();
            this.picLoading80 = new System.Windows.Forms.PictureBox();
            this.picLoading100 = new System.Windows.Forms.PictureBox();
            this.pnlFinish = new System.Windows.Forms.Panel();
            this.flpFinishDesc = new System.Windows.Forms.FlowLayoutPanel();
            this.lblbtnFinish = new System.Windows.Forms.Label();
            this.lblFinishDesc = new System.Windows.Forms.Label();
            this.pnlFail = new System.Windows.Forms.Panel();
            this.flpSetupFail = new System.Windows.Forms.FlowLayoutPanel();
            this.lblExit1 = new System.Windows.Forms.Label();
            this.lblRetry = new System.Windows.Forms.Label();
            this.lblSetupFail = new System.Windows.Forms.Label();
            this.pnlMoreMnt = new System.Windows.Forms.Panel();
            this.flpMoreMnt = new System.Windows.Forms.FlowLayoutPanel();
            this.lblExit = new System.Windows.Forms.Label();
            this.lblRetry2 = new System.Windows.Forms.Label();
            this.lblMoreMnt = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlNotSupport = new System.Windows.Forms.Panel();
            this.flpNotSupport = new System.Windows.Forms.FlowLayoutPanel();
            this.lblExit0 = new System.Windows.Forms.Label();
            this.lblNotSupport = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pnlLangSel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLangCHT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLangCHS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLangEng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExitPic)).BeginInit();
            this.pnlWelcome.SuspendLayout();
            this.pnlChSelect.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRestore)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCh3)).BeginInit();
            this.pnlUpgrade.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading100)).BeginInit();
            this.pnlFinish.SuspendLayout();
            this.pnlFail.SuspendLayout();
            this.pnlMoreMnt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlNotSupport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLangSel
            // 
            this.pnlLangSel.BackColor = System.Drawing.Color.Transparent;
            this.pnlLangSel.Controls.Add(this.label4);
            this.pnlLangSel.Controls.Add(this.picLangCHT);
            this.pnlLangSel.Controls.Add(this.picLangCHS);
            this.pnlLangSel.Controls.Add(this.picLangEng);
            this.pnlLangSel.Location = new System.Drawing.Point(0, 288);
            this.pnlLangSel.Name = "pnlLangSel";
            this.pnlLangSel.Size = new System.Drawing.Size(610, 87);
            this.pnlLangSel.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label4.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.label4.Location = new System.Drawing.Point(0, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(610, 39);
            this.label4.TabIndex = 8;
            this.label4.Text = "Copyright(c)2011 VelteRo Semiconductor, Inc., all rights reserved.\r\nThis computer p" +
    "rogram contains and uses WinI2C/DDC provided and licensed by Nicomsoft Ltd.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picLangCHT
            // 
            this.picLangCHT.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.picLangCHT.Image = global::RalviRo.Properties.Resources.language_tchinese;
            this.picLangCHT.Location = new System.Drawing.Point(378, 13);
            this.picLangCHT.Name = "picLangCHT";
            this.picLangCHT.Size = new System.Drawing.Size(42, 25);
            this.picLangCHT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLangCHT.TabIndex = 2;
            this.picLangCHT.TabStop = false;
            this.picLangCHT.Tag = "2";
            this.picLangCHT.MouseLeave += new System.EventHandler(this.picLangCHT_MouseLeave);
            this.picLangCHT.Click += new System.EventHandler(this.SelectLangage);
            this.picLangCHT.MouseEnter += new System.EventHandler(this.picLangCHT_MouseEnter);
            // 
            // picLangCHS
            // 
            this.picLangCHS.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.picLangCHS.Image = global::RalviRo.Properties.Resources.language_schinese;
            this.picLangCHS.Location = new System.Drawing.Point(300, 13);
            this.picLangCHS.Name = "picLangCHS";
            this.picLangCHS.Size = new System.Drawing.Size(40, 25);
            this.picLangCHS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLangCHS.TabIndex = 1;
            this.picLangCHS.TabStop = false;
            this.picLangCHS.Tag = "1";
            this.picLangCHS.MouseLeave += new System.EventHandler(this.picLangCHS_MouseLeave);
            this.picLangCHS.Click += new System.EventHandler(this.SelectLangage);
            this.picLangCHS.MouseEnter += new System.EventHandler(this.picLangCHS_MouseEnter);
            // 
            // picLangEng
            // 
            this.picLangEng.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.picLangEng.Image = global::RalviRo.Properties.Resources.language_eng;
            this.picLangEng.Location = new System.Drawing.Point(188, 13);
            this.picLangEng.Name = "picLangEng";
            this.picLangEng.Size = new System.Drawing.Size(74, 25);
            this.picLangEng.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLangEng.TabIndex = 0;
            this.picLangEng.TabStop = false;
            this.picLangEng.Tag = "0";
            this.picLangEng.MouseLeave += new System.EventHandler(this.picLangEng_MouseLeave);
            this.picLangEng.Click += new System.EventHandler(this.SelectLangage);
            this.picLangEng.MouseEnter += new System.EventHandler(this.picLangEng_MouseEnter);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(610, 26);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "    XL2420T Game Mode Loader";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MoveWindow);
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTitle_MouseDown);
            // 
            // btnExitPic
            // 
            this.btnExitPic.BackColor = System.Drawing.Color.Transparent;
            this.btnExitPic.Location = new System.Drawing.Point(575, 6);
            this.btnExitPic.Name = "btnExitPic";
            this.btnExitPic.Size = new System.Drawing.Size(17, 17);
            this.btnExitPic.TabIndex = 2;
            this.btnExitPic.TabStop = false;
            this.btnExitPic.Click += new System.EventHandler(this.btnExitPic_Click);
            // 
            // pnlWelcome
            // 
            this.pnlWelcome.BackColor = System.Drawing.Color.Transparent;
            this.pnlWelcome.Controls.Add(this.flpWelcome);
            this.pnlWelcome.Controls.Add(this.lblToStart);
            this.pnlWelcome.Controls.Add(this.lblBackToLangSel);
            this.pnlWelcome.Controls.Add(this.lblWelcome);
            this.pnlWelcome.Location = new System.Drawing.Point(0, 97);
            this.pnlWelcome.Name = "pnlWelcome";
            this.pnlWelcome.Size = new System.Drawing.Size(610, 278);
            this.pnlWelcome.TabIndex = 3;
            // 
            // flpWelcome
            // 
            this.flpWelcome.AutoSize = true;
            this.flpWelcome.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpWelcome.Location = new System.Drawing.Point(67, 4);
            this.flpWelcome.Name = "flpWelcome";
            this.flpWelcome.Size = new System.Drawing.Size(300, 124);
            this.flpWelcome.TabIndex = 13;
            // 
            // lblToStart
            // 
            this.lblToStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblToStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblToStart.ForeColor = System.Drawing.Color.Black;
            this.lblToStart.Image = global::RalviRo.Properties.Resources.button_left;
            this.lblToStart.Location = new System.Drawing.Point(151, 202);
            this.lblToStart.Name = "lblToStart";
            this.lblToStart.Size = new System.Drawing.Size(67, 20);
            this.lblToStart.TabIndex = 12;
            this.lblToStart.Text = "Continue";
            this.lblToStart.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblToStart.MouseLeave += new System.EventHandler(this.ButtonUnselectedColor);
            this.lblToStart.Click += new System.EventHandler(this.btnToStart_Click);
            this.lblToStart.MouseEnter += new System.EventHandler(this.ButtonSelectedColor);
            // 
            // lblBackToLangSel
            // 
            this.lblBackToLangSel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBackToLangSel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblBackToLangSel.ForeColor = System.Drawing.Color.Black;
            this.lblBackToLangSel.Image = global::RalviRo.Properties.Resources.button_left;
            this.lblBackToLangSel.Location = new System.Drawing.Point(70, 202);
            this.lblBackToLangSel.Name = "lblBackToLangSel";
            this.lblBackToLangSel.Size = new System.Drawing.Size(67, 20);
            this.lblBackToLangSel.TabIndex = 11;
            this.lblBackToLangSel.Text = "Back";
            this.lblBackToLangSel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblBackToLangSel.MouseLeave += new System.EventHandler(this.ButtonUnselectedColor);
            this.lblBackToLangSel.Click += new System.EventHandler(this.btnBackToLangSel_Click);
            this.lblBackToLangSel.MouseEnter += new System.EventHandler(this.ButtonSelectedColor);
            // 
            // lblWelcome
            // 
            this.lblWelcome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblWelcome.AutoSize = true;
            this.lblWelcome.ForeColor = System.Drawing.Color.White;
            this.lblWelcome.Location = new System.Drawing.Point(67, 33);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(321, 14);
            this.lblWelcome.TabIndex = 0;
            this.lblWelcome.Text = "Welcome to ZallaRo Game Mode Loader application.";
            // 
            // pnlChSelect
            // 
            this.pnlChSelect.BackColor = System.Drawing.Color.Transparent;
            this.pnlChSelect.Controls.Add(this.flpStartDesc);
            this.pnlChSelect.Controls.Add(this.lblStartDesc);
            this.pnlChSelect.Controls.Add(this.lbl2Upgrade);
            this.pnlChSelect.Controls.Add(this.lblBack2Start);
            this.pnlChSelect.Controls.Add(this.flowLayoutPanel2);
            this.pnlChSelect.Controls.Add(this.flowLayoutPanel1);
            this.pnlChSelect.Location = new System.Drawing.Point(0, 120);
            this.pnlChSelect.Name = "pnlChSelect";
            this.pnlChSelect.Size = new System.Drawing.Size(610, 255);
            this.pnlChSelect.TabIndex = 4;
            // 
            // flpStartDesc
            // 
            this.flpStartDesc.AutoSize = true;
            this.flpStartDesc.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpStartDesc.Location = new System.Drawing.Point(65, 6);
            this.flpStartDesc.Name = "flpStartDesc";
            this.flpStartDesc.Size = new System.Drawing.Size(0, 0);
            this.flpStartDesc.TabIndex = 16;
            // 
            // lblStartDesc
            // 
            this.lblStartDesc.AutoSize = true;
            this.lblStartDesc.ForeColor = System.Drawing.Color.White;
            this.lblStartDesc.Location = new System.Drawing.Point(70, 6);
            this.lblStartDesc.Name = "lblStartDesc";
            this.lblStartDesc.Size = new System.Drawing.Size(45, 14);
            this.lblStartDesc.TabIndex = 15;
            this.lblStartDesc.Text = "label2";
            // 
            // lbl2Upgrade
            // 
            this.lbl2Upgrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbl2Upgrade.ForeColor = System.Drawing.Color.Black;
            this.lbl2Upgrade.Image = global::RalviRo.Properties.Resources.button_left;
            this.lbl2Upgrade.Location = new System.Drawing.Point(151, 181);
            this.lbl2Upgrade.Name = "lbl2Upgrade";
            this.lbl2Upgrade.Size = new System.Drawing.Size(67, 20);
            this.lbl2Upgrade.TabIndex = 13;
            this.lbl2Upgrade.Text = "Continue";
            this.lbl2Upgrade.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbl2Upgrade.MouseLeave += new System.EventHandler(this.ButtonUnselectedColor);
            this.lbl2Upgrade.Click += new System.EventHandler(this.btn2Upgrade_Click);
            this.lbl2Upgrade.MouseEnter += new System.EventHandler(this.ButtonSelectedColor);
            // 
            // lblBack2Start
            // 
            this.lblBack2Start.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblBack2Start.ForeColor = System.Drawing.Color.Black;
            this.lblBack2Start.Image = global::RalviRo.Properties.Resources.button_left;
            this.lblBack2Start.Location = new System.Drawing.Point(70, 181);
            this.lblBack2Start.Name = "lblBack2Start";
            this.lblBack2Start.Size = new System.Drawing.Size(67, 20);
            this.lblBack2Start.TabIndex = 12;
            this.lblBack2Start.Text = "Back";
            this.lblBack2Start.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblBack2Start.MouseLeave += new System.EventHandler(this.ButtonUnselectedColor);
            this.lblBack2Start.Click += new System.EventHandler(this.btnBack2Start_Click);
            this.lblBack2Start.MouseEnter += new System.EventHandler(this.ButtonSelectedColor);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.lblRestoreDesc);
            this.flowLayoutPanel2.Controls.Add(this.picRestore);
            this.flowLayoutPanel2.Controls.Add(this.lblRestore);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(65, 97);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(288, 15);
            this.flowLayoutPanel2.TabIndex = 3;
            // 
            // lblRestoreDesc
            // 
            this.lblRestoreDesc.AutoSize = true;
            this.lblRestoreDesc.ForeColor = System.Drawing.Color.White;
            this.lblRestoreDesc.Location = new System.Drawing.Point(3, 0);
            this.lblRestoreDesc.Name = "lblRestoreDesc";
            this.lblRestoreDesc.Size = new System.Drawing.Size(205, 14);
            this.lblRestoreDesc.TabIndex = 0;
            this.lblRestoreDesc.Text = "Restore to the default settings.";
            // 
            // picRestore
            // 
            this.picRestore.BackColor = System.Drawing.Color.White;
            this.picRestore.Location = new System.Drawing.Point(211, 0);
            this.picRestore.Margin = new System.Windows.Forms.Padding(0);
            this.picRestore.Name = "picRestore";
            this.picRestore.Size = new System.Drawing.Size(15, 15);
            this.picRestore.TabIndex = 4;
            this.picRestore.TabStop = false;
            this.picRestore.Tag = "255";
            this.picRestore.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ChannelSelected);
            // 
            // lblRestore
            // 
            this.lblRestore.AutoSize = true;
            this.lblRestore.ForeColor = System.Drawing.Color.White;
            this.lblRestore.Location = new System.Drawing.Point(229, 0);
            this.lblRestore.Name = "lblRestore";
            this.lblRestore.Size = new System.Drawing.Size(56, 14);
            this.lblRestore.TabIndex = 5;
            this.lblRestore.Text = "Restore";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.picCh1);
            this.flowLayoutPanel1.Controls.Add(this.lblCh1);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.picCh2);
            this.flowLayoutPanel1.Controls.Add(this.lblCh2);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.picCh3);
            this.flowLayoutPanel1.Controls.Add(this.lblCh3);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(73, 60);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(246, 19);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // picCh1
            // 
            this.picCh1.BackColor = System.Drawing.Color.Red;
            this.picCh1.Location = new System.Drawing.Point(0, 0);
            this.picCh1.Margin = new System.Windows.Forms.Padding(0);
            this.picCh1.Name = "picCh1";
            this.picCh1.Size = new System.Drawing.Size(15, 15);
            this.picCh1.TabIndex = 0;
            this.picCh1.TabStop = false;
            this.picCh1.Tag = "1";
            this.picCh1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ChannelSelected);
            // 
            // lblCh1
            // 
            this.lblCh1.AutoSize = true;
            this.lblCh1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh1.ForeColor = System.Drawing.Color.White;
            this.lblCh1.Location = new System.Drawing.Point(18, 0);
            this.lblCh1.Name = "lblCh1";
            this.lblCh1.Size = new System.Drawing.Size(48, 17);
            this.lblCh1.TabIndex = 1;
            this.lblCh1.Text = "FPS 1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(72, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "   ";
            // 
            // picCh2
            // 
            this.picCh2.BackColor = System.Drawing.Color.White;
            this.picCh2.Location = new System.Drawing.Point(94, 0);
            this.picCh2.Margin = new System.Windows.Forms.Padding(0);
            this.picCh2.Name = "picCh2";
            this.picCh2.Size = new System.Drawing.Size(15, 15);
            this.picCh2.TabIndex = 3;
            this.picCh2.TabStop = false;
            this.picCh2.Tag = "2";
            this.picCh2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ChannelSelected);
            // 
            // lblCh2
            // 
            this.lblCh2.AutoSize = true;
            this.lblCh2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh2.ForeColor = System.Drawing.Color.White;
            this.lblCh2.Location = new System.Drawing.Point(112, 0);
            this.lblCh2.Name = "lblCh2";
            this.lblCh2.Size = new System.Drawing.Size(48, 17);
            this.lblCh2.TabIndex = 4;
            this.lblCh2.Text = "FPS 2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(166, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "   ";
            // 
            // picCh3
            // 
            this.picCh3.BackColor = System.Drawing.Color.White;
            this.picCh3.Location = new System.Drawing.Point(188, 0);
            this.picCh3.Margin = new System.Windows.Forms.Padding(0);
            this.picCh3.Name = "picCh3";
            this.picCh3.Size = new System.Drawing.Size(15, 15);
            this.picCh3.TabIndex = 6;
            this.picCh3.TabStop = false;
            this.picCh3.Tag = "3";
            this.picCh3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ChannelSelected);
            // 
            // lblCh3
            // 
            this.lblCh3.AutoSize = true;
            this.lblCh3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh3.ForeColor = System.Drawing.Color.White;
            this.lblCh3.Location = new System.Drawing.Point(206, 0);
            this.lblCh3.Name = "lblCh3";
            this.lblCh3.Size = new System.Drawing.Size(37, 17);
            this.lblCh3.TabIndex = 7;
            this.lblCh3.Text = "RTS";
            // 
            // pnlUpgrade
            // 
            this.pnlUpgrade.BackColor = System.Drawing.Color.Transparent;
            this.pnlUpgrade.Controls.Add(this.flowLayoutPanel3);
            this.pnlUpgrade.Controls.Add(this.picLoading20);
            this.pnlUpgrade.Controls.Add(this.picLoading40);
            this.pnlUpgrade.Controls.Add(this.picLoading60);
            this.pnlUpgrade.Controls.Add(this.picLoading80);
            this.pnlUpgrade.Controls.Add(this.picLoading100);
            this.pnlUpgrade.ForeColor = System.Drawing.Color.White;
            this.pnlUpgrade.Location = new System.Drawing.Point(3, 150);
            this.pnlUpgrade.Name = "pnlUpgrade";
            this.pnlUpgrade.Size = new System.Drawing.Size(604, 225);
            this.pnlUpgrade.TabIndex = 5;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel3.Controls.Add(this.lblPercent);
            this.flowLayoutPanel3.Controls.Add(this.lblFinish);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(61, 29);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(100, 14);
            this.flowLayoutPanel3.TabIndex = 1;
            // 
            // lblPercent
            // 
            this.lblPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPercent.AutoSize = true;
            this.lblPercent.Location = new System.Drawing.Point(3, 0);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(44, 14);
            this.lblPercent.TabIndex = 0;
            this.lblPercent.Text = "100%";
            // 
            // lblFinish
            // 
            this.lblFinish.AutoSize = true;
            this.lblFinish.Location = new System.Drawing.Point(53, 0);
            this.lblFinish.Name = "lblFinish";
            this.lblFinish.Size = new System.Drawing.Size(44, 14);
            this.lblFinish.TabIndex = 1;
            this.lblFinish.Text = "Done.";
            // 
            // picLoading20
            // 
            this.picLoading20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLoading20.BackgroundImage = global::RalviRo.Properties.Resources.loadingbar_20_;
            this.picLoading20.Location = new System.Drawing.Point(83, 59);
            this.picLoading20.Name = "picLoading20";
            this.picLoading20.Size = new System.Drawing.Size(435, 8);
            this.picLoading20.TabIndex = 6;
            this.picLoading20.TabStop = false;
            this.picLoading20.Visible = false;
            // 
            // picLoading40
            // 
            this.picLoading40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLoading40.BackgroundImage = global::RalviRo.Properties.Resources.loadingbar_40_;
            this.picLoading40.Location = new System.Drawing.Point(83, 59);
            this.picLoading40.Name = "picLoading40";
            this.picLoading40.Size = new System.Drawing.Size(435, 8);
            this.picLoading40.TabIndex = 5;
            this.picLoading40.TabStop = false;
            this.picLoading40.Visible = false;
            // 
            // picLoading60
            // 
            this.picLoading60.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLoading60.BackgroundImage = global::RalviRo.Properties.Resources.loadingbar_60_;
            this.picLoading60.Location = new System.Drawing.Point(83, 59);
            this.picLoading60.Name = "picLoading60";
            this.picLoading60.Size = new System.Drawing.Size(435, 8);
            this.picLoading60.TabIndex = 4;
            this.picLoading60.TabStop = false;
            this.picLoading60.Visible = false;
            // 
            // picLoading80
            // 
            this.picLoading80.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLoading80.BackgroundImage = global::RalviRo.Properties.Resources.loadingbar_80_;
            this.picLoading80.Location = new System.Drawing.Point(83, 59);
            this.picLoading80.Name = "picLoading80";
            this.picLoading80.Size = new System.Drawing.Size(435, 8);
            this.picLoading80.TabIndex = 3;
            this.picLoading80.TabStop = false;
            this.picLoading80.Visible = false;
            // 
            // picLoading100
            // 
            this.picLoading100.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLoading100.BackgroundImage = global::RalviRo.Properties.Resources.loadingbar_full1;
            this.picLoading100.Location = new System.Drawing.Point(83, 59);
            this.picLoading100.Name = "picLoading100";
            this.picLoading100.Size = new System.Drawing.Size(435, 8);
            this.picLoading100.TabIndex = 2;
            this.picLoading100.TabStop = false;
            this.picLoading100.Visible = false;
            // 
            // pnlFinish
            // 
            this.pnlFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlFinish.BackColor = System.Drawing.Color.Transparent;
            this.pnlFinish.Controls.Add(this.flpFinishDesc);
            this.pnlFinish.Controls.Add(this.lblbtnFinish);
            this.pnlFinish.Controls.Add(this.lblFinishDesc);
            this.pnlFinish.ForeColor = System.Drawing.Color.White;
            this.pnlFinish.Location = new System.Drawing.Point(0, 133);
            this.pnlFinish.Name = "pnlFinish";
            this.pnlFinish.Size = new System.Drawing.Size(607, 242);
            this.pnlFinish.TabIndex = 6;
            // 
            // flpFinishDesc
            // 
            this.flpFinishDesc.AutoSize = true;
            this.flpFinishDesc.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpFinishDesc.Location = new System.Drawing.Point(83, 16);
            this.flpFinishDesc.Name = "flpFinishDesc";
            this.flpFinishDesc.Size = new System.Drawing.Size(0, 0);
            this.flpFinishDesc.TabIndex = 11;
            // 
            // lblbtnFinish
            // 
            this.lblbtnFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblbtnFinish.ForeColor = System.Drawing.Color.Black;
            this.lblbtnFinish.Image = global::RalviRo.Properties.Resources.button_left;
            this.lblbtnFinish.Location = new System.Drawing.Point(86, 171);
            this.lblbtnFinish.Name = "lblbtnFinish";
            this.lblbtnFinish.Size = new System.Drawing.Size(67, 20);
            this.lblbtnFinish.TabIndex = 10;
            this.lblbtnFinish.Text = "Finish";
            this.lblbtnFinish.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblbtnFinish.MouseLeave += new System.EventHandler(this.ButtonUnselectedColor);
            this.lblbtnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            this.lblbtnFinish.MouseEnter += new System.EventHandler(this.ButtonSelectedColor);
            // 
            // lblFinishDesc
            // 
            this.lblFinishDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFinishDesc.AutoSize = true;
            this.lblFinishDesc.Location = new System.Drawing.Point(83, 16);
            this.lblFinishDesc.Name = "lblFinishDesc";
            this.lblFinishDesc.Size = new System.Drawing.Size(372, 28);
            this.lblFinishDesc.TabIndex = 0;
            this.lblFinishDesc.Text = "The setup is complete. Click Finish to complete the setup. \r\nRestart your monitor" +
    " to apply the settings immediately.";
            // 
            // pnlFail
            // 
            this.pnlFail.BackColor = System.Drawing.Color.Transparent;
            this.pnlFail.Controls.Add(this.flpSetupFail);
            this.pnlFail.Controls.Add(this.lblExit1);
            this.pnlFail.Controls.Add(this.lblRetry);
            this.pnlFail.Controls.Add(this.lblSetupFail);
            this.pnlFail.ForeColor = System.Drawing.Color.White;
            this.pnlFail.Location = new System.Drawing.Point(0, 133);
            this.pnlFail.Name = "pnlFail";
            this.pnlFail.Size = new System.Drawing.Size(610, 242);
            this.pnlFail.TabIndex = 7;
            // 
            // flpSetupFail
            // 
            this.flpSetupFail.AutoSize = true;
            this.flpSetupFail.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpSetupFail.Location = new System.Drawing.Point(91, 11);
            this.flpSetupFail.Name = "flpSetupFail";
            this.flpSetupFail.Size = new System.Drawing.Size(0, 0);
            this.flpSetupFail.TabIndex = 15;
            // 
            // lblExit1
            // 
            this.lblExit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblExit1.ForeColor = System.Drawing.Color.Black;
            this.lblExit1.Image = global::RalviRo.Properties.Resources.button_left;
            this.lblExit1.Location = new System.Drawing.Point(175, 170);
            this.lblExit1.Name = "lblExit1";
            this.lblExit1.Size = new System.Drawing.Size(67, 20);
            this.lblExit1.TabIndex = 14;
            this.lblExit1.Text = "Exit";
            this.lblExit1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblExit1.MouseLeave += new System.EventHandler(this.ButtonUnselectedColor);
            this.lblExit1.Click += new System.EventHandler(this.btnExitPic_Click);
            this.lblExit1.MouseEnter += new System.EventHandler(this.ButtonSelectedColor);
            // 
            // lblRetry
            // 
            this.lblRetry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblRetry.ForeColor = System.Drawing.Color.Black;
            this.lblRetry.Image = global::RalviRo.Properties.Resources.button_left;
            this.lblRetry.Location = new System.Drawing.Point(94, 170);
            this.lblRetry.Name = "lblRetry";
            this.lblRetry.Size = new System.Drawing.Size(67, 20);
            this.lblRetry.TabIndex = 13;
            this.lblRetry.Text = "Try again";
            this.lblRetry.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblRetry.MouseLeave += new System.EventHandler(this.ButtonUnselectedColor);
            this.lblRetry.Click += new System.EventHandler(this.btnRetry_Click);
            this.lblRetry.MouseEnter += new System.EventHandler(this.ButtonSelectedColor);
            // 
            // lblSetupFail
            // 
            this.lblSetupFail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSetupFail.AutoSize = true;
            this.lblSetupFail.Location = new System.Drawing.Point(91, 11);
            this.lblSetupFail.Name = "lblSetupFail";
            this.lblSetupFail.Size = new System.Drawing.Size(400, 28);
            this.lblSetupFail.TabIndex = 0;
            this.lblSetupFail.Text = "Setup failed. Please try to download again, or click Exit to exit \r\nthe setup, an" +
    "d visit \"help.example\" for Q&&A.";
            // 
            // pnlMoreMnt
            // 
            this.pnlMoreMnt.BackColor = System.Drawing.Color.Transparent;
            this.pnlMoreMnt.Controls.Add(this.flpMoreMnt);
            this.pnlMoreMnt.Controls.Add(this.lblExit);
            this.pnlMoreMnt.Controls.Add(this.lblRetry2);
            this.pnlMoreMnt.Controls.Add(this.lblMoreMnt);
            this.pnlMoreMnt.Controls.Add(this.pictureBox1);
            this.pnlMoreMnt.ForeColor = System.Drawing.Color.White;
            this.pnlMoreMnt.Location = new System.Drawing.Point(0, 130);
            this.pnlMoreMnt.Name = "pnlMoreMnt";
            this.pnlMoreMnt.Size = new System.Drawing.Size(610, 245);
            this.pnlMoreMnt.TabIndex = 8;
            // 
            // flpMoreMnt
            // 
            this.flpMoreMnt.AutoSize = true;
            this.flpMoreMnt.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpMoreMnt.Location = new System.Drawing.Point(73, 56);
            this.flpMoreMnt.Name = "flpMoreMnt";
            this.flpMoreMnt.Size = new System.Drawing.Size(0, 0);
            this.flpMoreMnt.TabIndex = 12;
            // 
            // lblExit
            // 
            this.lblExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblExit.ForeColor = System.Drawing.Color.Black;
            this.lblExit.Image = global::RalviRo.Properties.Resources.button_left;
            this.lblExit.Location = new System.Drawing.Point(494, 202);
            this.lblExit.Name = "lblExit";
            this.lblExit.Size = new System.Drawing.Size(67, 20);
            this.lblExit.TabIndex = 11;
            this.lblExit.Text = "Exit";
            this.lblExit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblExit.MouseLeave += new System.EventHandler(this.ButtonUnselectedColor);
            this.lblExit.Click += new System.EventHandler(this.btnExitPic_Click);
            this.lblExit.MouseEnter += new System.EventHandler(this.ButtonSelectedColor);
            // 
            // lblRetry2
            // 
            this.lblRetry2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblRetry2.ForeColor = System.Drawing.Color.Black;
            this.lblRetry2.Image = global::RalviRo.Properties.Resources.button_left;
            this.lblRetry2.Location = new System.Drawing.Point(409, 202);
            this.lblRetry2.Name = "lblRetry2";
            this.lblRetry2.Size = new System.Drawing.Size(67, 20);
            this.lblRetry2.TabIndex = 10;
            this.lblRetry2.Text = "Continue";
            this.lblRetry2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblRetry2.MouseLeave += new System.EventHandler(this.ButtonUnselectedColor);
            this.lblRetry2.Click += new System.EventHandler(this.btnRetry_Click);
            this.lblRetry2.MouseEnter += new System.EventHandler(this.ButtonSelectedColor);
            // 
            // lblMoreMnt
            // 
            this.lblMoreMnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMoreMnt.AutoSize = true;
            this.lblMoreMnt.Location = new System.Drawing.Point(73, 56);
            this.lblMoreMnt.Name = "lblMoreMnt";
            this.lblMoreMnt.Size = new System.Drawing.Size(432, 42);
            this.lblMoreMnt.TabIndex = 1;
            this.lblMoreMnt.Text = "There are more than one monitor being detected.\r\nConnect one monitor to your comp" +
    "uter at a time before performing \r\nthis operation, and click Continue to proceed.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.BackgroundImage = global::RalviRo.Properties.Resources.notice_moremodel;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Location = new System.Drawing.Point(73, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 30);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pnlNotSupport
            // 
            this.pnlNotSupport.BackColor = System.Drawing.Color.Transparent;
            this.pnlNotSupport.Controls.Add(this.flpNotSupport);
            this.pnlNotSupport.Controls.Add(this.lblExit0);
            this.pnlNotSupport.Controls.Add(this.lblNotSupport);
            this.pnlNotSupport.Controls.Add(this.pictureBox2);
            this.pnlNotSupport.ForeColor = System.Drawing.Color.White;
            this.pnlNotSupport.Location = new System.Drawing.Point(0, 97);
            this.pnlNotSupport.Name = "pnlNotSupport";
            this.pnlNotSupport.Size = new System.Drawing.Size(610, 278);
            this.pnlNotSupport.TabIndex = 9;
            // 
            // flpNotSupport
            // 
            this.flpNotSupport.AutoSize = true;
            this.flpNotSupport.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpNotSupport.Location = new System.Drawing.Point(73, 56);
            this.flpNotSupport.Name = "flpNotSupport";
            this.flpNotSupport.Size = new System.Drawing.Size(0, 0);
            this.flpNotSupport.TabIndex = 10;
            // 
            // lblExit0
            // 
            this.lblExit0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblExit0.ForeColor = System.Drawing.Color.Black;
            this.lblExit0.Image = global::RalviRo.Properties.Resources.button_left;
            this.lblExit0.Location = new System.Drawing.Point(494, 226);
            this.lblExit0.Name = "lblExit0";
            this.lblExit0.Size = new System.Drawing.Size(67, 20);
            this.lblExit0.TabIndex = 9;
            this.lblExit0.Text = "Exit";
            this.lblExit0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblExit0.MouseLeave += new System.EventHandler(this.ButtonUnselectedColor);
            this.lblExit0.Click += new System.EventHandler(this.btnExitPic_Click);
            this.lblExit0.MouseEnter += new System.EventHandler(this.ButtonSelectedColor);
            // 
            // lblNotSupport
            // 
            this.lblNotSupport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNotSupport.AutoSize = true;
            this.lblNotSupport.Location = new System.Drawing.Point(73, 56);
            this.lblNotSupport.Name = "lblNotSupport";
            this.lblNotSupport.Size = new System.Drawing.Size(438, 84);
            this.lblNotSupport.TabIndex = 2;
            this.lblNotSupport.Text = resources.GetString("lblNotSupport.Text");
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox2.BackgroundImage = global::RalviRo.Properties.Resources.notice_wrongmodel;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Location = new System.Drawing.Point(76, 9);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(100, 30);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImage = global::RalviRo.Properties.Resources.language;
            this.ClientSize = new System.Drawing.Size(610, 375);
            this.Controls.Add(this.pnlChSelect);
            this.Controls.Add(this.pnlFinish);
            this.Controls.Add(this.pnlWelcome);
            this.Controls.Add(this.pnlLangSel);
            this.Controls.Add(this.btnExitPic);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlNotSupport);
            this.Controls.Add(this.pnlUpgrade);
            this.Controls.Add(this.pnlFail);
            this.Controls.Add(this.pnlMoreMnt);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TransparencyKey = System.Drawing.Color.WhiteSmoke;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.pnlLangSel.ResumeLayout(false);
            this.pnlLangSel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLangCHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLangCHS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLangEng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExitPic)).EndInit();
            this.pnlWelcome.ResumeLayout(false);
            this.pnlWelcome.PerformLayout();
            this.pnlChSelect.ResumeLayout(false);
            this.pnlChSelect.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRestore)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCh3)).EndInit();
            this.pnlUpgrade.ResumeLayout(false);
            this.pnlUpgrade.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading100)).EndInit();
            this.pnlFinish.ResumeLayout(false);
            this.pnlFinish.PerformLayout();
            this.pnlFail.ResumeLayout(false);
            this.pnlFail.PerformLayout();
            this.pnlMoreMnt.ResumeLayout(false);
            this.pnlMoreMnt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlNotSupport.ResumeLayout(false);
            this.pnlNotSupport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel pnlLangSel;
        private PictureBox picLangEng;

        private PictureBox btnExitPic;
        private PictureBox picLangCHS;
        private PictureBox picLangCHT;
        private Panel pnlWelcome;
        private Label lblWelcome;
        private Panel pnlChSelect;
        private Label lblCh1;
        private FlowLayoutPanel flowLayoutPanel1;
        private PictureBox picCh1;
        private Label label1;
        private PictureBox picCh2;
        private Label lblCh2;
        private Label label3;
        private PictureBox picCh3;
        private Label lblCh3;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label lblRestoreDesc;
        private PictureBox picRestore;
        private Label lblRestore;
        private Panel pnlUpgrade;
        private Label lblPercent;
        private FlowLayoutPanel flowLayoutPanel3;
        private Label lblFinish;
        private PictureBox picLoading100;
        private PictureBox picLoading20;
        private PictureBox picLoading40;
        private PictureBox picLoading60;
        private PictureBox picLoading80;
        private Panel pnlFinish;
        private Label lblFinishDesc;
        private Panel pnlFail;
        private Label lblSetupFail;
        private Panel pnlMoreMnt;
        private Label lblMoreMnt;
        private Panel pnlNotSupport;
        private PictureBox pictureBox2;
        private Label lblNotSupport;
        private Label label4;
        private Label lblExit0;
        private Label lblExit;
        private Label lblRetry2;
        private Label lblbtnFinish;
        private Label lblToStart;
        private Label lblBackToLangSel;
        private Label lblBack2Start;
        private Label lbl2Upgrade;
        private Label lblRetry;
        private Label lblExit1;
        private Label lblStartDesc;
        private FlowLayoutPanel flpStartDesc;
        private FlowLayoutPanel flpNotSupport;
        private FlowLayoutPanel flpSetupFail;
        private FlowLayoutPanel flpMoreMnt;
        private FlowLayoutPanel flpFinishDesc;
        private FlowLayoutPanel flpWelcome;
    }
}
