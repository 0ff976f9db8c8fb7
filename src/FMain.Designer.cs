using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using System.Drawing;
using System.Windows.Forms;

namespace DisplayConfigure
{
    partial class FMain
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMain));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.ceAutoOpen = new DevExpress.XtraEditors.CheckEdit();
            this.btnWRITE_ALL = new DevExpress.XtraEditors.SimpleButton();
            this.btnREAD_ALL = new DevExpress.XtraEditors.SimpleButton();
            this.rgDTYPE = new DevExpress.XtraEditors.RadioGroup();
            this.labPASS = new DevExpress.XtraEditors.LabelControl();
            this.lbDEVICES = new DevExpress.XtraEditors.ListBoxControl();
            this.txPASS = new DevExpress.XtraEditors.TextEdit();
            this.btnCLOSE = new DevExpress.XtraEditors.SimpleButton();
            this.btnOPEN = new DevExpress.XtraEditors.SimpleButton();
            this.btnRESCAN = new DevExpress.XtraEditors.SimpleButton();
            this.gcLOG = new DevExpress.XtraEditors.GroupControl();
            this.ceLOGDETAIL = new DevExpress.XtraEditors.CheckEdit();
            this.meLOG = new DevExpress.XtraEditors.MemoEdit();
            this.btnSCREENSHOT = new DevExpress.XtraEditors.SimpleButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiMENU_FILE = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiNEW = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsiFILE_OPEN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsiFILE_SAVE = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiFILE_SAVEAS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsiEXIT = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem_Upgrade = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiABOUT = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLANG = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLANG_RU = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odlg = new System.Windows.Forms.OpenFileDialog();
            this.sdlg = new System.Windows.Forms.SaveFileDialog();
            this.page = new DevExpress.XtraTab.XtraTabControl();
            this.pagePROFILES = new DevExpress.XtraTab.XtraTabPage();
            this.profilesEditor = new DisplayConfigure.ProfilesEditor();
            this.pagePARAMS = new DevExpress.XtraTab.XtraTabPage();
            this.parametersEditor = new DisplayConfigure.ParametersEditor();
            this.pageEXTPANEL = new DevExpress.XtraTab.XtraTabPage();
            this.externalDevices = new DisplayConfigure.ExternalDevices();
            this.pageConfigTKDM = new DevExpress.XtraTab.XtraTabPage();
            this.pageParamTKDM = new DevExpress.XtraTab.XtraTabPage();
            this.paramTKDM = new DisplayConfigure.ParametersEditor();
            this.pageParATDM = new DevExpress.XtraTab.XtraTabPage();
            this.paramATDM = new DisplayConfigure.ParATDM();
            this.pageMessage = new DevExpress.XtraTab.XtraTabPage();
            this.pageMess = new DisplayConfigure.PageMess();
            this.pageSCALES = new DevExpress.XtraTab.XtraTabPage();
            this.scalesEditor = new DisplayConfigure.ScalesEditor();
            this.pageSCREENSHOT = new DevExpress.XtraTab.XtraTabPage();
            this.gbBange = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labBadge = new System.Windows.Forms.Label();
            this.sbSaveToFile = new DevExpress.XtraEditors.SimpleButton();
            this.seBadge = new DevExpress.XtraEditors.SpinEdit();
            this.btnFileBadgeRead = new DevExpress.XtraEditors.SimpleButton();
            this.butSaveBudge = new DevExpress.XtraEditors.SimpleButton();
            this.butLoadBudge = new DevExpress.XtraEditors.SimpleButton();
            this.btnSAVE_AS = new DevExpress.XtraEditors.SimpleButton();
            this.btnFLIP_VERT = new DevExpress.XtraEditors.SimpleButton();
            this.btnFLIP_HORZ = new DevExpress.XtraEditors.SimpleButton();
            this.pbSCREENSHOT = new System.Windows.Forms.PictureBox();
            this.pageFunc = new DevExpress.XtraTab.XtraTabPage();
            this.funcEditor1 = new DisplayConfigure.FuncEditor();
            this.pageStat = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.timerRESCAN = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssDEVICE_SERIAL = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssDEVICE_VERSION = new System.Windows.Forms.ToolStripStatusLabel();
            this.ceAUTO = new DevExpress.XtraEditors.CheckEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labDEVICE_TYPE = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.statEditor1 = new DisplayConfigure.StatEditor();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoOpen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDTYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbDEVICES)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txPASS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLOG)).BeginInit();
            this.gcLOG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceLOGDETAIL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meLOG.Properties)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.page)).BeginInit();
            this.page.SuspendLayout();
            this.pagePROFILES.SuspendLayout();
            this.pagePARAMS.SuspendLayout();
            this.pageEXTPANEL.SuspendLayout();
            this.pageParamTKDM.SuspendLayout();
            this.pageParATDM.SuspendLayout();
            this.pageMessage.SuspendLayout();
            this.pageSCALES.SuspendLayout();
            this.pageSCREENSHOT.SuspendLayout();
            this.gbBange.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seBadge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSCREENSHOT)).BeginInit();
            this.pageFunc.SuspendLayout();
            this.pageStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).BeginInit();
            this.splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).BeginInit();
            this.splitContainerControl2.Panel2.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceAUTO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.ceAutoOpen);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnWRITE_ALL);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnREAD_ALL);
            this.splitContainerControl1.Panel1.Controls.Add(this.rgDTYPE);
            this.splitContainerControl1.Panel1.Controls.Add(this.labPASS);
            this.splitContainerControl1.Panel1.Controls.Add(this.lbDEVICES);
            this.splitContainerControl1.Panel1.Controls.Add(this.txPASS);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnCLOSE);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnOPEN);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnRESCAN);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.gcLOG);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
            this.splitContainerControl1.Size = new System.Drawing.Size(1082, 210);
            this.splitContainerControl1.SplitterPosition = 175;
            this.splitContainerControl1.TabIndex = 8;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // ceAutoOpen
            // 
            this.ceAutoOpen.Location = new System.Drawing.Point(1, 108);
            this.ceAutoOpen.Name = "ceAutoOpen";
            this.ceAutoOpen.Properties.Caption = "Открывать автоматиески";
            this.ceAutoOpen.Size = new System.Drawing.Size(160, 20);
            this.ceAutoOpen.TabIndex = 18;
            this.ceAutoOpen.CheckedChanged += new System.EventHandler(this.ceAutoOpen_CheckedChanged);
            // 
            // btnWRITE_ALL
            // 
            this.btnWRITE_ALL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.btnWRITE_ALL.Enabled = false;
            this.btnWRITE_ALL.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnWRITE_ALL.ImageOptions.Image")));
            this.btnWRITE_ALL.Location = new System.Drawing.Point(80, 133);
            this.btnWRITE_ALL.Name = "btnWRITE_ALL";
            this.btnWRITE_ALL.Size = new System.Drawing.Size(93, 23);
            this.btnWRITE_ALL.TabIndex = 17;
            this.btnWRITE_ALL.Tag = "0";
            this.btnWRITE_ALL.Text = "Записать";
            this.btnWRITE_ALL.Click += new System.EventHandler(this.btnWRITE_ALL_Click);
            // 
            // btnREAD_ALL
            // 
            this.btnREAD_ALL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.btnREAD_ALL.Enabled = false;
            this.btnREAD_ALL.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnREAD_ALL.ImageOptions.Image")));
            this.btnREAD_ALL.Location = new System.Drawing.Point(2, 133);
            this.btnREAD_ALL.Name = "btnREAD_ALL";
            this.btnREAD_ALL.Size = new System.Drawing.Size(76, 23);
            this.btnREAD_ALL.TabIndex = 16;
            this.btnREAD_ALL.Tag = "0";
            this.btnREAD_ALL.Text = "Считать";
            this.btnREAD_ALL.Click += new System.EventHandler(this.btnREAD_ALL_Click);
            // 
            // rgDTYPE
            // 
            this.rgDTYPE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgDTYPE.EditValue = 0;
            this.rgDTYPE.Location = new System.Drawing.Point(2, 157);
            this.rgDTYPE.Name = "rgDTYPE";
            this.rgDTYPE.Properties.Columns = 2;
            this.rgDTYPE.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "FTDI"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "AG")});
            this.rgDTYPE.Size = new System.Drawing.Size(171, 26);
            this.rgDTYPE.TabIndex = 12;
            this.rgDTYPE.SelectedIndexChanged += new System.EventHandler(this.rgDTYPE_SelectedIndexChanged);
            // 
            // labPASS
            // 
            this.labPASS.Location = new System.Drawing.Point(4, 65);
            this.labPASS.Name = "labPASS";
            this.labPASS.Size = new System.Drawing.Size(37, 13);
            this.labPASS.TabIndex = 11;
            this.labPASS.Text = "Пароль";
            // 
            // lbDEVICES
            // 
            this.lbDEVICES.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbDEVICES.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDEVICES.Location = new System.Drawing.Point(0, 0);
            this.lbDEVICES.Name = "lbDEVICES";
            this.lbDEVICES.Size = new System.Drawing.Size(175, 60);
            this.lbDEVICES.TabIndex = 10;
            // 
            // txPASS
            // 
            this.txPASS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txPASS.Location = new System.Drawing.Point(52, 62);
            this.txPASS.Name = "txPASS";
            this.txPASS.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txPASS.Properties.Appearance.Options.UseBackColor = true;
            this.txPASS.Properties.MaxLength = 8;
            this.txPASS.Properties.PasswordChar = '*';
            this.txPASS.Size = new System.Drawing.Size(122, 20);
            this.txPASS.TabIndex = 9;
            // 
            // btnCLOSE
            // 
            this.btnCLOSE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.btnCLOSE.Enabled = false;
            this.btnCLOSE.Location = new System.Drawing.Point(75, 85);
            this.btnCLOSE.Name = "btnCLOSE";
            this.btnCLOSE.Size = new System.Drawing.Size(98, 23);
            this.btnCLOSE.TabIndex = 8;
            this.btnCLOSE.Text = "Закрыть";
            this.btnCLOSE.Click += new System.EventHandler(this.btnCLOSE_Click);
            // 
            // btnOPEN
            // 
            this.btnOPEN.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnOPEN.Appearance.Options.UseFont = true;
            this.btnOPEN.Location = new System.Drawing.Point(1, 85);
            this.btnOPEN.Name = "btnOPEN";
            this.btnOPEN.Size = new System.Drawing.Size(73, 23);
            this.btnOPEN.TabIndex = 7;
            this.btnOPEN.Text = "Открыть";
            this.btnOPEN.Click += new System.EventHandler(this.btnOPEN_Click);
            // 
            // btnRESCAN
            // 
            this.btnRESCAN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRESCAN.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRESCAN.ImageOptions.Image")));
            this.btnRESCAN.Location = new System.Drawing.Point(2, 184);
            this.btnRESCAN.Name = "btnRESCAN";
            this.btnRESCAN.Size = new System.Drawing.Size(171, 23);
            this.btnRESCAN.TabIndex = 5;
            this.btnRESCAN.Text = "Найти устройства";
            this.btnRESCAN.Click += new System.EventHandler(this.btnRESCAN_Click);
            // 
            // gcLOG
            // 
            this.gcLOG.Controls.Add(this.ceLOGDETAIL);
            this.gcLOG.Controls.Add(this.meLOG);
            this.gcLOG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLOG.Location = new System.Drawing.Point(0, 0);
            this.gcLOG.Name = "gcLOG";
            this.gcLOG.Size = new System.Drawing.Size(897, 210);
            this.gcLOG.TabIndex = 4;
            this.gcLOG.Text = "Лог";
            // 
            // ceLOGDETAIL
            // 
            this.ceLOGDETAIL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ceLOGDETAIL.Location = new System.Drawing.Point(810, 1);
            this.ceLOGDETAIL.Name = "ceLOGDETAIL";
            this.ceLOGDETAIL.Properties.Caption = "подробный";
            this.ceLOGDETAIL.Size = new System.Drawing.Size(83, 20);
            this.ceLOGDETAIL.TabIndex = 5;
            this.ceLOGDETAIL.CheckedChanged += new System.EventHandler(this.ceLOGDETAIL_CheckedChanged);
            // 
            // meLOG
            // 
            this.meLOG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meLOG.Location = new System.Drawing.Point(2, 23);
            this.meLOG.Name = "meLOG";
            this.meLOG.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.meLOG.Properties.Appearance.Options.UseFont = true;
            this.meLOG.Size = new System.Drawing.Size(893, 185);
            this.meLOG.TabIndex = 4;
            // 
            // btnSCREENSHOT
            // 
            this.btnSCREENSHOT.Enabled = false;
            this.btnSCREENSHOT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSCREENSHOT.ImageOptions.Image")));
            this.btnSCREENSHOT.Location = new System.Drawing.Point(1, 1);
            this.btnSCREENSHOT.Name = "btnSCREENSHOT";
            this.btnSCREENSHOT.Size = new System.Drawing.Size(146, 22);
            this.btnSCREENSHOT.TabIndex = 13;
            this.btnSCREENSHOT.Text = "Сделать скриншот";
            this.btnSCREENSHOT.Click += new System.EventHandler(this.btnSCREENSHOT_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiMENU_FILE,
            this.tsMenuItem_Device,
            this.tsiABOUT,
            this.tsmiLANG});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1085, 24);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmiMENU_FILE
            // 
            this.tsmiMENU_FILE.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiNEW,
            this.toolStripSeparator2,
            this.tsiFILE_OPEN,
            this.toolStripSeparator1,
            this.tsiFILE_SAVE,
            this.tsiFILE_SAVEAS,
            this.toolStripSeparator3,
            this.tsiEXIT});
            this.tsmiMENU_FILE.Name = "tsmiMENU_FILE";
            this.tsmiMENU_FILE.Size = new System.Drawing.Size(48, 20);
            this.tsmiMENU_FILE.Text = "Файл";
            // 
            // tsiNEW
            // 
            this.tsiNEW.Name = "tsiNEW";
            this.tsiNEW.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.tsiNEW.Size = new System.Drawing.Size(235, 22);
            this.tsiNEW.Text = "Новый";
            this.tsiNEW.Click += new System.EventHandler(this.tsiNEW_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(232, 6);
            // 
            // tsiFILE_OPEN
            // 
            this.tsiFILE_OPEN.Name = "tsiFILE_OPEN";
            this.tsiFILE_OPEN.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.tsiFILE_OPEN.Size = new System.Drawing.Size(235, 22);
            this.tsiFILE_OPEN.Text = "Открыть";
            this.tsiFILE_OPEN.Click += new System.EventHandler(this.tsiFILE_OPEN_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(232, 6);
            // 
            // tsiFILE_SAVE
            // 
            this.tsiFILE_SAVE.Name = "tsiFILE_SAVE";
            this.tsiFILE_SAVE.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.tsiFILE_SAVE.Size = new System.Drawing.Size(235, 22);
            this.tsiFILE_SAVE.Text = "Сохранить";
            this.tsiFILE_SAVE.Click += new System.EventHandler(this.tsiFILE_SAVE_Click);
            // 
            // tsiFILE_SAVEAS
            // 
            this.tsiFILE_SAVEAS.Name = "tsiFILE_SAVEAS";
            this.tsiFILE_SAVEAS.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.tsiFILE_SAVEAS.Size = new System.Drawing.Size(235, 22);
            this.tsiFILE_SAVEAS.Text = "Сохранить как...";
            this.tsiFILE_SAVEAS.Click += new System.EventHandler(this.tsiFILE_SAVEAS_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(232, 6);
            // 
            // tsiEXIT
            // 
            this.tsiEXIT.Name = "tsiEXIT";
            this.tsiEXIT.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.tsiEXIT.Size = new System.Drawing.Size(235, 22);
            this.tsiEXIT.Text = "Выход";
            this.tsiEXIT.Click += new System.EventHandler(this.tsiEXIT_Click);
            // 
            // tsMenuItem_Device
            // 
            this.tsMenuItem_Device.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItem_Upgrade});
            this.tsMenuItem_Device.Name = "tsMenuItem_Device";
            this.tsMenuItem_Device.Size = new System.Drawing.Size(82, 20);
            this.tsMenuItem_Device.Text = "Устройство";
            // 
            // tsMenuItem_Upgrade
            // 
            this.tsMenuItem_Upgrade.Name = "tsMenuItem_Upgrade";
            this.tsMenuItem_Upgrade.Size = new System.Drawing.Size(380, 22);
            this.tsMenuItem_Upgrade.Text = "Обновить микропрограмму устройства на стабильную";
            this.tsMenuItem_Upgrade.Click += new System.EventHandler(this.tsMenuItem_Upgrade_Click);
            // 
            // tsiABOUT
            // 
            this.tsiABOUT.Name = "tsiABOUT";
            this.tsiABOUT.Size = new System.Drawing.Size(103, 20);
            this.tsiABOUT.Text = "О программе...";
            this.tsiABOUT.Click += new System.EventHandler(this.tsiABOUT_Click);
            // 
            // tsmiLANG
            // 
            this.tsmiLANG.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLANG_RU,
            this.englishToolStripMenuItem});
            this.tsmiLANG.Name = "tsmiLANG";
            this.tsmiLANG.Size = new System.Drawing.Size(116, 20);
            this.tsmiLANG.Text = "Язык / Langugage";
            // 
            // tsmiLANG_RU
            // 
            this.tsmiLANG_RU.Name = "tsmiLANG_RU";
            this.tsmiLANG_RU.Size = new System.Drawing.Size(119, 22);
            this.tsmiLANG_RU.Tag = "ru-RU";
            this.tsmiLANG_RU.Text = "Русский";
            this.tsmiLANG_RU.Click += new System.EventHandler(this.tsmiLANG_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.englishToolStripMenuItem.Tag = "en-US";
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.tsmiLANG_Click);
            // 
            // odlg
            // 
            this.odlg.Filter = "Файлы конфигурации (*.dconfig)|*.dconfig|Все файлы (*.*)|*.*";
            this.odlg.Title = "Открыть файл";
            // 
            // sdlg
            // 
            this.sdlg.Filter = "Файлы конфигурации (*.dconfig)|*.dconfig|Файлы конфигурации прибора (*.dc)|*.dc|Все" +
    " файлы (*.*)|*.*";
            this.sdlg.Title = "Сохранить файл как";
            // 
            // page
            // 
            this.page.Dock = System.Windows.Forms.DockStyle.Fill;
            this.page.Location = new System.Drawing.Point(0, 0);
            this.page.Name = "page";
            this.page.SelectedTabPage = this.pagePROFILES;
            this.page.Size = new System.Drawing.Size(1082, 462);
            this.page.TabIndex = 11;
            this.page.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pagePROFILES,
            this.pagePARAMS,
            this.pageEXTPANEL,
            this.pageConfigTKDM,
            this.pageParamTKDM,
            this.pageParATDM,
            this.pageMessage,
            this.pageSCALES,
            this.pageSCREENSHOT,
            this.pageFunc,
            this.pageStat});
            // 
            // pagePROFILES
            // 
            this.pagePROFILES.Controls.Add(this.profilesEditor);
            this.pagePROFILES.Name = "pagePROFILES";
            this.pagePROFILES.Size = new System.Drawing.Size(1080, 437);
            this.pagePROFILES.Text = "Профили";
            // 
            // profilesEditor
            // 
            this.profilesEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profilesEditor.Location = new System.Drawing.Point(0, 0);
            this.profilesEditor.Name = "profilesEditor";
            this.profilesEditor.Size = new System.Drawing.Size(1080, 437);
            this.profilesEditor.TabIndex = 0;
            // 
            // pagePARAMS
            // 
            this.pagePARAMS.Controls.Add(this.parametersEditor);
            this.pagePARAMS.Name = "pagePARAMS";
            this.pagePARAMS.Size = new System.Drawing.Size(1080, 437);
            this.pagePARAMS.Text = "Параметры";
            // 
            // parametersEditor
            // 
            this.parametersEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parametersEditor.Location = new System.Drawing.Point(0, 0);
            this.parametersEditor.Name = "parametersEditor";
            this.parametersEditor.Size = new System.Drawing.Size(1080, 437);
            this.parametersEditor.TabIndex = 0;
            this.parametersEditor.Load += new System.EventHandler(this.parametersEditor_Load);
            // 
            // pageEXTPANEL
            // 
            this.pageEXTPANEL.Controls.Add(this.externalDevices);
            this.pageEXTPANEL.Name = "pageEXTPANEL";
            this.pageEXTPANEL.Size = new System.Drawing.Size(1080, 437);
            this.pageEXTPANEL.Text = "Внешние устройства";
            // 
            // externalDevices
            // 
            this.externalDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.externalDevices.Location = new System.Drawing.Point(0, 0);
            this.externalDevices.Name = "externalDevices";
            this.externalDevices.Size = new System.Drawing.Size(1080, 437);
            this.externalDevices.TabIndex = 18;
            this.externalDevices.Load += new System.EventHandler(this.externalDevices_Load);
            // 
            // pageConfigTKDM
            // 
            this.pageConfigTKDM.Name = "pageConfigTKDM";
            this.pageConfigTKDM.Size = new System.Drawing.Size(1080, 437);
            this.pageConfigTKDM.Text = "Конфигурация";
            // 
            // pageParamTKDM
            // 
            this.pageParamTKDM.Controls.Add(this.paramTKDM);
            this.pageParamTKDM.Name = "pageParamTKDM";
            this.pageParamTKDM.Size = new System.Drawing.Size(1080, 437);
            this.pageParamTKDM.Text = "Параметры";
            // 
            // paramTKDM
            // 
            this.paramTKDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paramTKDM.Location = new System.Drawing.Point(0, 0);
            this.paramTKDM.Name = "paramTKDM";
            this.paramTKDM.Size = new System.Drawing.Size(1080, 437);
            this.paramTKDM.TabIndex = 0;
            this.paramTKDM.Load += new System.EventHandler(this.paramTKDM_Load);
            // 
            // pageParATDM
            // 
            this.pageParATDM.Controls.Add(this.paramATDM);
            this.pageParATDM.Name = "pageParATDM";
            this.pageParATDM.Size = new System.Drawing.Size(1080, 437);
            this.pageParATDM.Text = "Параметры";
            // 
            // paramATDM
            // 
            this.paramATDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paramATDM.Location = new System.Drawing.Point(0, 0);
            this.paramATDM.Name = "paramATDM";
            this.paramATDM.Size = new System.Drawing.Size(1080, 437);
            this.paramATDM.TabIndex = 0;
            this.paramATDM.Load += new System.EventHandler(this.paramATDM_Load);
            // 
            // pageMessage
            // 
            this.pageMessage.Controls.Add(this.pageMess);
            this.pageMessage.Name = "pageMessage";
            this.pageMessage.Size = new System.Drawing.Size(1080, 437);
            this.pageMessage.Text = "Сообщения";
            this.pageMessage.Paint += new System.Windows.Forms.PaintEventHandler(this.pageMessage_Paint);
            // 
            // pageMess
            // 
            this.pageMess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageMess.Location = new System.Drawing.Point(0, 0);
            this.pageMess.Name = "pageMess";
            this.pageMess.Size = new System.Drawing.Size(1080, 437);
            this.pageMess.TabIndex = 0;
            // 
            // pageSCALES
            // 
            this.pageSCALES.Controls.Add(this.scalesEditor);
            this.pageSCALES.Name = "pageSCALES";
            this.pageSCALES.Size = new System.Drawing.Size(1080, 437);
            this.pageSCALES.Text = "Шкалы";
            // 
            // scalesEditor
            // 
            this.scalesEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scalesEditor.Location = new System.Drawing.Point(0, 0);
            this.scalesEditor.Name = "scalesEditor";
            this.scalesEditor.Size = new System.Drawing.Size(1080, 437);
            this.scalesEditor.TabIndex = 0;
            // 
            // pageSCREENSHOT
            // 
            this.pageSCREENSHOT.Controls.Add(this.gbBange);
            this.pageSCREENSHOT.Controls.Add(this.btnSAVE_AS);
            this.pageSCREENSHOT.Controls.Add(this.btnFLIP_VERT);
            this.pageSCREENSHOT.Controls.Add(this.btnSCREENSHOT);
            this.pageSCREENSHOT.Controls.Add(this.btnFLIP_HORZ);
            this.pageSCREENSHOT.Controls.Add(this.pbSCREENSHOT);
            this.pageSCREENSHOT.Name = "pageSCREENSHOT";
            this.pageSCREENSHOT.Size = new System.Drawing.Size(1080, 437);
            this.pageSCREENSHOT.Text = "Скриншот";
            // 
            // gbBange
            // 
            this.gbBange.Controls.Add(this.groupBox1);
            this.gbBange.Controls.Add(this.sbSaveToFile);
            this.gbBange.Controls.Add(this.seBadge);
            this.gbBange.Controls.Add(this.btnFileBadgeRead);
            this.gbBange.Controls.Add(this.butSaveBudge);
            this.gbBange.Controls.Add(this.butLoadBudge);
            this.gbBange.Location = new System.Drawing.Point(328, 43);
            this.gbBange.Name = "gbBange";
            this.gbBange.Size = new System.Drawing.Size(284, 152);
            this.gbBange.TabIndex = 16;
            this.gbBange.TabStop = false;
            this.gbBange.Text = "Значок";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labBadge);
            this.groupBox1.Location = new System.Drawing.Point(16, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(60, 67);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            // 
            // labBadge
            // 
            this.labBadge.Location = new System.Drawing.Point(8, 15);
            this.labBadge.Margin = new System.Windows.Forms.Padding(3);
            this.labBadge.Name = "labBadge";
            this.labBadge.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labBadge.Size = new System.Drawing.Size(44, 44);
            this.labBadge.TabIndex = 18;
            this.labBadge.Text = " ";
            // 
            // sbSaveToFile
            // 
            this.sbSaveToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSaveToFile.ImageOptions.Image = global::DisplayConfigure.Properties.Resources.file_write;
            this.sbSaveToFile.Location = new System.Drawing.Point(101, 49);
            this.sbSaveToFile.Name = "sbSaveToFile";
            this.sbSaveToFile.Size = new System.Drawing.Size(167, 23);
            this.sbSaveToFile.TabIndex = 19;
            this.sbSaveToFile.Text = "Сохранить в файле";
            this.sbSaveToFile.Click += new System.EventHandler(this.sbSaveToFile_Click);
            // 
            // seBadge
            // 
            this.seBadge.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seBadge.Location = new System.Drawing.Point(26, 23);
            this.seBadge.Name = "seBadge";
            this.seBadge.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seBadge.Properties.IsFloatValue = false;
            this.seBadge.Properties.Mask.EditMask = "N00";
            this.seBadge.Properties.MaxValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.seBadge.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seBadge.Size = new System.Drawing.Size(41, 20);
            this.seBadge.TabIndex = 17;
            // 
            // btnFileBadgeRead
            // 
            this.btnFileBadgeRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFileBadgeRead.ImageOptions.Image = global::DisplayConfigure.Properties.Resources.file_read;
            this.btnFileBadgeRead.Location = new System.Drawing.Point(101, 20);
            this.btnFileBadgeRead.Name = "btnFileBadgeRead";
            this.btnFileBadgeRead.Size = new System.Drawing.Size(167, 23);
            this.btnFileBadgeRead.TabIndex = 14;
            this.btnFileBadgeRead.Text = "Загрузить из файла";
            this.btnFileBadgeRead.Click += new System.EventHandler(this.btnFileBadgeRead_Click);
            // 
            // butSaveBudge
            // 
            this.butSaveBudge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butSaveBudge.ImageOptions.Image = global::DisplayConfigure.Properties.Resources.item_move_down;
            this.butSaveBudge.Location = new System.Drawing.Point(101, 114);
            this.butSaveBudge.Name = "butSaveBudge";
            this.butSaveBudge.Size = new System.Drawing.Size(167, 23);
            this.butSaveBudge.TabIndex = 15;
            this.butSaveBudge.Text = "Сохранить в приборе";
            this.butSaveBudge.Click += new System.EventHandler(this.butSaveBudge_Click);
            // 
            // butLoadBudge
            // 
            this.butLoadBudge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butLoadBudge.ImageOptions.Image = global::DisplayConfigure.Properties.Resources.item_move_up;
            this.butLoadBudge.Location = new System.Drawing.Point(101, 85);
            this.butLoadBudge.Name = "butLoadBudge";
            this.butLoadBudge.Size = new System.Drawing.Size(167, 23);
            this.butLoadBudge.TabIndex = 16;
            this.butLoadBudge.Text = "Загрузить с прибора";
            this.butLoadBudge.Click += new System.EventHandler(this.butLoadBudge_Click);
            // 
            // btnSAVE_AS
            // 
            this.btnSAVE_AS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSAVE_AS.Enabled = false;
            this.btnSAVE_AS.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSAVE_AS.ImageOptions.Image")));
            this.btnSAVE_AS.Location = new System.Drawing.Point(675, 1);
            this.btnSAVE_AS.Name = "btnSAVE_AS";
            this.btnSAVE_AS.Size = new System.Drawing.Size(118, 22);
            this.btnSAVE_AS.TabIndex = 3;
            this.btnSAVE_AS.Text = "Сохранить как...";
            this.btnSAVE_AS.Click += new System.EventHandler(this.btnSAVE_AS_Click);
            // 
            // btnFLIP_VERT
            // 
            this.btnFLIP_VERT.Enabled = false;
            this.btnFLIP_VERT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFLIP_VERT.ImageOptions.Image")));
            this.btnFLIP_VERT.Location = new System.Drawing.Point(328, 1);
            this.btnFLIP_VERT.Name = "btnFLIP_VERT";
            this.btnFLIP_VERT.Size = new System.Drawing.Size(175, 22);
            this.btnFLIP_VERT.TabIndex = 2;
            this.btnFLIP_VERT.Text = "Перевернуть вертикально";
            this.btnFLIP_VERT.Click += new System.EventHandler(this.btnFLIP_Click);
            // 
            // btnFLIP_HORZ
            // 
            this.btnFLIP_HORZ.Enabled = false;
            this.btnFLIP_HORZ.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFLIP_HORZ.ImageOptions.Image")));
            this.btnFLIP_HORZ.Location = new System.Drawing.Point(152, 1);
            this.btnFLIP_HORZ.Name = "btnFLIP_HORZ";
            this.btnFLIP_HORZ.Size = new System.Drawing.Size(175, 22);
            this.btnFLIP_HORZ.TabIndex = 1;
            this.btnFLIP_HORZ.Text = "Перевернуть горизонтально";
            this.btnFLIP_HORZ.Click += new System.EventHandler(this.btnFLIP_Click);
            // 
            // pbSCREENSHOT
            // 
            this.pbSCREENSHOT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSCREENSHOT.Location = new System.Drawing.Point(0, 24);
            this.pbSCREENSHOT.Name = "pbSCREENSHOT";
            this.pbSCREENSHOT.Size = new System.Drawing.Size(800, 480);
            this.pbSCREENSHOT.TabIndex = 0;
            this.pbSCREENSHOT.TabStop = false;
            // 
            // pageFunc
            // 
            this.pageFunc.Controls.Add(this.funcEditor1);
            this.pageFunc.Name = "pageFunc";
            this.pageFunc.Size = new System.Drawing.Size(1080, 437);
            this.pageFunc.Text = "Функции преобразования";
            // 
            // funcEditor1
            // 
            this.funcEditor1.Location = new System.Drawing.Point(3, 3);
            this.funcEditor1.Name = "funcEditor1";
            this.funcEditor1.Size = new System.Drawing.Size(608, 433);
            this.funcEditor1.TabIndex = 0;
            // 
            // pageStat
            // 
            this.pageStat.CausesValidation = false;
            this.pageStat.Controls.Add(this.statEditor1);
            this.pageStat.Name = "pageStat";
            this.pageStat.Size = new System.Drawing.Size(1080, 437);
            this.pageStat.Text = "Статусы";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.IsSplitterFixed = true;
            this.splitContainerControl2.Location = new System.Drawing.Point(2, 24);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.page);
            this.splitContainerControl2.Panel1.MinSize = 500;
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl1);
            this.splitContainerControl2.Panel2.MinSize = 210;
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
            this.splitContainerControl2.Size = new System.Drawing.Size(1082, 682);
            this.splitContainerControl2.SplitterPosition = 210;
            this.splitContainerControl2.TabIndex = 12;
            // 
            // timerRESCAN
            // 
            this.timerRESCAN.Interval = 500;
            this.timerRESCAN.Tick += new System.EventHandler(this.timerRESCAN_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssDEVICE_SERIAL,
            this.tssDEVICE_VERSION});
            this.statusStrip1.Location = new System.Drawing.Point(0, 707);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1085, 22);
            this.statusStrip1.TabIndex = 13;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tssDEVICE_SERIAL
            // 
            this.tssDEVICE_SERIAL.Name = "tssDEVICE_SERIAL";
            this.tssDEVICE_SERIAL.Size = new System.Drawing.Size(12, 17);
            this.tssDEVICE_SERIAL.Text = "-";
            // 
            // tssDEVICE_VERSION
            // 
            this.tssDEVICE_VERSION.Name = "tssDEVICE_VERSION";
            this.tssDEVICE_VERSION.Size = new System.Drawing.Size(12, 17);
            this.tssDEVICE_VERSION.Text = "-";
            // 
            // ceAUTO
            // 
            this.ceAUTO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ceAUTO.EditValue = true;
            this.ceAUTO.Location = new System.Drawing.Point(864, 710);
            this.ceAUTO.Name = "ceAUTO";
            this.ceAUTO.Properties.AutoWidth = true;
            this.ceAUTO.Properties.Caption = "Автоматическое считывание настроек";
            this.ceAUTO.Size = new System.Drawing.Size(221, 20);
            this.ceAUTO.TabIndex = 18;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // labDEVICE_TYPE
            // 
            this.labDEVICE_TYPE.AutoSize = true;
            this.labDEVICE_TYPE.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labDEVICE_TYPE.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labDEVICE_TYPE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labDEVICE_TYPE.Location = new System.Drawing.Point(466, 5);
            this.labDEVICE_TYPE.Name = "labDEVICE_TYPE";
            this.labDEVICE_TYPE.Size = new System.Drawing.Size(108, 16);
            this.labDEVICE_TYPE.TabIndex = 7;
            this.labDEVICE_TYPE.Text = "Тип устройства";
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // statEditor1
            // 
            this.statEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statEditor1.Location = new System.Drawing.Point(0, 0);
            this.statEditor1.Name = "statEditor1";
            this.statEditor1.Size = new System.Drawing.Size(1080, 437);
            this.statEditor1.TabIndex = 0;
            // 
            // FMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1085, 729);
            this.Controls.Add(this.labDEVICE_TYPE);
            this.Controls.Add(this.ceAUTO);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.splitContainerControl2);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximumSize = new System.Drawing.Size(1280, 761);
            this.MinimumSize = new System.Drawing.Size(832, 761);
            this.Name = "FMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DisplayConfigure";
            this.Load += new System.EventHandler(this.FMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            this.splitContainerControl1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoOpen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDTYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbDEVICES)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txPASS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLOG)).EndInit();
            this.gcLOG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceLOGDETAIL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meLOG.Properties)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.page)).EndInit();
            this.page.ResumeLayout(false);
            this.pagePROFILES.ResumeLayout(false);
            this.pagePARAMS.ResumeLayout(false);
            this.pageEXTPANEL.ResumeLayout(false);
            this.pageParamTKDM.ResumeLayout(false);
            this.pageParATDM.ResumeLayout(false);
            this.pageMessage.ResumeLayout(false);
            this.pageSCALES.ResumeLayout(false);
            this.pageSCREENSHOT.ResumeLayout(false);
            this.gbBange.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seBadge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSCREENSHOT)).EndInit();
            this.pageFunc.ResumeLayout(false);
            this.pageStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).EndInit();
            this.splitContainerControl2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).EndInit();
            this.splitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceAUTO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SimpleButton btnOPEN;
        private DevExpress.XtraEditors.SimpleButton btnRESCAN;
        private DevExpress.XtraEditors.GroupControl gcLOG;
        private DevExpress.XtraEditors.MemoEdit meLOG;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tsmiMENU_FILE;
        private ToolStripMenuItem tsiFILE_OPEN;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsiFILE_SAVE;
        private ToolStripMenuItem tsiFILE_SAVEAS;
        private OpenFileDialog odlg;
        private SaveFileDialog sdlg;
        private ToolStripMenuItem tsiNEW;
        private ToolStripSeparator toolStripSeparator2;
        private XtraTabControl page;
        private ToolStripMenuItem tsiABOUT;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem tsiEXIT;
        private SimpleButton btnCLOSE;
        private LabelControl labPASS;
        private ListBoxControl lbDEVICES;
        
        private SplitContainerControl splitContainerControl2;
        private Timer timerRESCAN;

        private XtraTabPage pageSCALES;
        private XtraTabPage pagePARAMS;
        private ParametersEditor parametersEditor;
        private XtraTabPage pagePROFILES;
        private XtraTabPage pageEXTPANEL;
        private StatusStrip statusStrip1;
        private ExternalDevices externalDevices;
        private RadioGroup rgDTYPE;
        private ScalesEditor scalesEditor;
        internal TextEdit txPASS;
        private ProfilesEditor profilesEditor;
        private XtraTabPage pageSCREENSHOT;
        private SimpleButton btnSCREENSHOT;
        private PictureBox pbSCREENSHOT;
        private SimpleButton btnFLIP_VERT;
        private SimpleButton btnFLIP_HORZ;
        private SimpleButton btnSAVE_AS;
        private SimpleButton btnWRITE_ALL;
        private SimpleButton btnREAD_ALL;
        private CheckEdit ceLOGDETAIL;
        
        private ToolStripMenuItem tsmiLANG;
        private ToolStripMenuItem tsmiLANG_RU;
        private ToolStripMenuItem englishToolStripMenuItem;
        private CheckEdit ceAUTO;
        private ToolStripStatusLabel tssDEVICE_SERIAL;
        private ToolStripStatusLabel tssDEVICE_VERSION;

        private XtraTabPage pageParamTKDM;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private ParametersEditor paramTKDM;
        private XtraTabPage pageConfigTKDM;
        private SimpleButton btnFileBadgeRead;
        private System.Windows.Forms.Label labDEVICE_TYPE;
        private SimpleButton butSaveBudge;
        private SimpleButton butLoadBudge;
        private System.Windows.Forms.GroupBox gbBange;
        private DevExpress.XtraEditors.SpinEdit seBadge;
        private DevExpress.XtraEditors.SimpleButton sbSaveToFile;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Label labBadge;
        private ParATDM paramATDM;
        private XtraTabPage pageParATDM;
        private Timer timer1;
        private CheckEdit ceAutoOpen;
        private XtraTabPage pageMessage;        
        private PageMess pageMess;

        private ToolStripMenuItem tsMenuItem_Device;
        private ToolStripMenuItem tsMenuItem_Upgrade;
        private XtraTabPage pageFunc;
        private FuncEditor funcEditor1;
        private XtraTabPage pageStat;
        private StatEditor statEditor1;
    }
}
