namespace DisplayConfigure {
    partial class ProfileEditor {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileEditor));
            this.gvMSG = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcMSG_VALUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeMSG_VALUE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridSUBJ = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gvSUBJ = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSUBJ_SUBJECT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeSUBJECT = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcABO = new DevExpress.XtraEditors.GroupControl();
            this.labPHONE_4 = new DevExpress.XtraEditors.LabelControl();
            this.txPHONE_3 = new DevExpress.XtraEditors.TextEdit();
            this.txAB_3 = new DevExpress.XtraEditors.TextEdit();
            this.labABO_4 = new DevExpress.XtraEditors.LabelControl();
            this.labPHONE_3 = new DevExpress.XtraEditors.LabelControl();
            this.txPHONE_2 = new DevExpress.XtraEditors.TextEdit();
            this.txAB_2 = new DevExpress.XtraEditors.TextEdit();
            this.labABO_3 = new DevExpress.XtraEditors.LabelControl();
            this.labPHONE_2 = new DevExpress.XtraEditors.LabelControl();
            this.txPHONE_1 = new DevExpress.XtraEditors.TextEdit();
            this.txAB_1 = new DevExpress.XtraEditors.TextEdit();
            this.labABO_2 = new DevExpress.XtraEditors.LabelControl();
            this.labPHONE_1 = new DevExpress.XtraEditors.LabelControl();
            this.txPHONE_0 = new DevExpress.XtraEditors.TextEdit();
            this.txAB_0 = new DevExpress.XtraEditors.TextEdit();
            this.labABO_1 = new DevExpress.XtraEditors.LabelControl();
            this.gridANSWERS = new DevExpress.XtraGrid.GridControl();
            this.gvANSWERS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcANSWER_TEXT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeANSWER = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnANSW_CLEAR = new DevExpress.XtraEditors.SimpleButton();
            this.dxvp = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.gcCOMMENTS = new DevExpress.XtraEditors.GroupControl();
            this.meCOMMENTS = new DevExpress.XtraEditors.MemoEdit();
            this.btnSUBJ_CLEAR = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gvMSG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeMSG_VALUE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSUBJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSUBJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeSUBJECT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcABO)).BeginInit();
            this.gcABO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txPHONE_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txAB_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txPHONE_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txAB_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txPHONE_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txAB_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txPHONE_0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txAB_0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridANSWERS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvANSWERS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeANSWER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxvp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCOMMENTS)).BeginInit();
            this.gcCOMMENTS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meCOMMENTS.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gvMSG
            // 
            this.gvMSG.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcMSG_VALUE});
            this.gvMSG.GridControl = this.gridSUBJ;
            this.gvMSG.Name = "gvMSG";
            this.gvMSG.OptionsCustomization.AllowColumnMoving = false;
            this.gvMSG.OptionsCustomization.AllowColumnResizing = false;
            this.gvMSG.OptionsCustomization.AllowFilter = false;
            this.gvMSG.OptionsCustomization.AllowGroup = false;
            this.gvMSG.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvMSG.OptionsCustomization.AllowSort = false;
            this.gvMSG.OptionsView.ShowGroupPanel = false;
            this.gvMSG.OptionsView.ShowIndicator = false;
            // 
            // gcMSG_VALUE
            // 
            this.gcMSG_VALUE.Caption = "Сообщения";
            this.gcMSG_VALUE.ColumnEdit = this.ribeMSG_VALUE;
            this.gcMSG_VALUE.FieldName = "Value";
            this.gcMSG_VALUE.Name = "gcMSG_VALUE";
            this.gcMSG_VALUE.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcMSG_VALUE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcMSG_VALUE.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcMSG_VALUE.Visible = true;
            this.gcMSG_VALUE.VisibleIndex = 0;
            // 
            // ribeMSG_VALUE
            // 
            this.ribeMSG_VALUE.AutoHeight = false;
            this.ribeMSG_VALUE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Separator)});
            this.ribeMSG_VALUE.MaxLength = 22;
            this.ribeMSG_VALUE.Name = "ribeMSG_VALUE";
            this.ribeMSG_VALUE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeMSG_VALUE_ButtonClick);
            // 
            // gridSUBJ
            // 
            this.gridSUBJ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSUBJ.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridSUBJ.DataSource = this.bindingSource1;
            gridLevelNode4.LevelTemplate = this.gvMSG;
            gridLevelNode4.RelationName = "MSG";
            this.gridSUBJ.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode4});
            this.gridSUBJ.Location = new System.Drawing.Point(1, 1);
            this.gridSUBJ.MainView = this.gvSUBJ;
            this.gridSUBJ.Name = "gridSUBJ";
            this.gridSUBJ.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeMSG_VALUE,
            this.ribeSUBJECT});
            this.gridSUBJ.Size = new System.Drawing.Size(529, 501);
            this.gridSUBJ.TabIndex = 22;
            this.gridSUBJ.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSUBJ,
            this.gridView1,
            this.gvMSG});
            // 
            // gvSUBJ
            // 
            this.gvSUBJ.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSUBJ_SUBJECT});
            this.gvSUBJ.GridControl = this.gridSUBJ;
            this.gvSUBJ.Name = "gvSUBJ";
            this.gvSUBJ.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvSUBJ.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvSUBJ.OptionsBehavior.SmartVertScrollBar = false;
            this.gvSUBJ.OptionsCustomization.AllowColumnMoving = false;
            this.gvSUBJ.OptionsCustomization.AllowColumnResizing = false;
            this.gvSUBJ.OptionsCustomization.AllowFilter = false;
            this.gvSUBJ.OptionsCustomization.AllowGroup = false;
            this.gvSUBJ.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvSUBJ.OptionsCustomization.AllowSort = false;
            this.gvSUBJ.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gvSUBJ.OptionsDetail.ShowDetailTabs = false;
            this.gvSUBJ.OptionsDetail.SmartDetailHeight = true;
            this.gvSUBJ.OptionsView.ShowGroupPanel = false;
            this.gvSUBJ.OptionsView.ShowIndicator = false;
            this.gvSUBJ.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.gvSUBJ_MasterRowGetChildList);
            this.gvSUBJ.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.gvSUBJ_MasterRowGetRelationName);
            this.gvSUBJ.MasterRowGetRelationDisplayCaption += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.gvSUBJ_MasterRowGetRelationDisplayCaption);
            this.gvSUBJ.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.gvSUBJ_MasterRowGetRelationCount);
            // 
            // gcSUBJ_SUBJECT
            // 
            this.gcSUBJ_SUBJECT.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gcSUBJ_SUBJECT.AppearanceHeader.Options.UseFont = true;
            this.gcSUBJ_SUBJECT.Caption = "Тема";
            this.gcSUBJ_SUBJECT.ColumnEdit = this.ribeSUBJECT;
            this.gcSUBJ_SUBJECT.FieldName = "Subject";
            this.gcSUBJ_SUBJECT.Name = "gcSUBJ_SUBJECT";
            this.gcSUBJ_SUBJECT.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcSUBJ_SUBJECT.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcSUBJ_SUBJECT.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcSUBJ_SUBJECT.Visible = true;
            this.gcSUBJ_SUBJECT.VisibleIndex = 0;
            // 
            // ribeSUBJECT
            // 
            this.ribeSUBJECT.AutoHeight = false;
            this.ribeSUBJECT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Separator)});
            this.ribeSUBJECT.MaxLength = 22;
            this.ribeSUBJECT.Name = "ribeSUBJECT";
            this.ribeSUBJECT.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeSUBJECT_ButtonClick);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridSUBJ;
            this.gridView1.Name = "gridView1";
            // 
            // gcABO
            // 
            this.gcABO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gcABO.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gcABO.AppearanceCaption.Options.UseFont = true;
            this.gcABO.Controls.Add(this.labPHONE_4);
            this.gcABO.Controls.Add(this.txPHONE_3);
            this.gcABO.Controls.Add(this.txAB_3);
            this.gcABO.Controls.Add(this.labABO_4);
            this.gcABO.Controls.Add(this.labPHONE_3);
            this.gcABO.Controls.Add(this.txPHONE_2);
            this.gcABO.Controls.Add(this.txAB_2);
            this.gcABO.Controls.Add(this.labABO_3);
            this.gcABO.Controls.Add(this.labPHONE_2);
            this.gcABO.Controls.Add(this.txPHONE_1);
            this.gcABO.Controls.Add(this.txAB_1);
            this.gcABO.Controls.Add(this.labABO_2);
            this.gcABO.Controls.Add(this.labPHONE_1);
            this.gcABO.Controls.Add(this.txPHONE_0);
            this.gcABO.Controls.Add(this.txAB_0);
            this.gcABO.Controls.Add(this.labABO_1);
            this.gcABO.Location = new System.Drawing.Point(532, 137);
            this.gcABO.Name = "gcABO";
            this.gcABO.Size = new System.Drawing.Size(333, 115);
            this.gcABO.TabIndex = 2;
            this.gcABO.Text = "Абоненты";
            // 
            // labPHONE_4
            // 
            this.labPHONE_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labPHONE_4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labPHONE_4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labPHONE_4.Location = new System.Drawing.Point(199, 94);
            this.labPHONE_4.Name = "labPHONE_4";
            this.labPHONE_4.Size = new System.Drawing.Size(48, 13);
            this.labPHONE_4.TabIndex = 21;
            this.labPHONE_4.Text = "Телефон:";
            // 
            // txPHONE_3
            // 
            this.txPHONE_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txPHONE_3.Location = new System.Drawing.Point(249, 90);
            this.txPHONE_3.Name = "txPHONE_3";
            this.txPHONE_3.Properties.MaxLength = 13;
            this.txPHONE_3.Size = new System.Drawing.Size(80, 20);
            this.txPHONE_3.TabIndex = 7;
            this.txPHONE_3.Tag = "3";
            this.txPHONE_3.ToolTip = "Формат номера: +7XXXYYYYZZZ";
            this.txPHONE_3.EditValueChanged += new System.EventHandler(this.txPHONE_0_EditValueChanged);
            // 
            // txAB_3
            // 
            this.txAB_3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txAB_3.Location = new System.Drawing.Point(68, 90);
            this.txAB_3.Name = "txAB_3";
            this.txAB_3.Properties.MaxLength = 16;
            this.txAB_3.Size = new System.Drawing.Size(125, 20);
            this.txAB_3.TabIndex = 6;
            this.txAB_3.Tag = "3";
            this.txAB_3.EditValueChanged += new System.EventHandler(this.txAB_0_EditValueChanged);
            // 
            // labABO_4
            // 
            this.labABO_4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labABO_4.Location = new System.Drawing.Point(6, 94);
            this.labABO_4.Name = "labABO_4";
            this.labABO_4.Size = new System.Drawing.Size(60, 13);
            this.labABO_4.TabIndex = 18;
            this.labABO_4.Text = "Абонент 4:";
            // 
            // labPHONE_3
            // 
            this.labPHONE_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labPHONE_3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labPHONE_3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labPHONE_3.Location = new System.Drawing.Point(199, 72);
            this.labPHONE_3.Name = "labPHONE_3";
            this.labPHONE_3.Size = new System.Drawing.Size(48, 13);
            this.labPHONE_3.TabIndex = 17;
            this.labPHONE_3.Text = "Телефон:";
            // 
            // txPHONE_2
            // 
            this.txPHONE_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txPHONE_2.Location = new System.Drawing.Point(249, 68);
            this.txPHONE_2.Name = "txPHONE_2";
            this.txPHONE_2.Properties.MaxLength = 13;
            this.txPHONE_2.Size = new System.Drawing.Size(80, 20);
            this.txPHONE_2.TabIndex = 5;
            this.txPHONE_2.Tag = "2";
            this.txPHONE_2.ToolTip = "Формат номера: +7XXXYYYYZZZ";
            this.txPHONE_2.EditValueChanged += new System.EventHandler(this.txPHONE_0_EditValueChanged);
            // 
            // txAB_2
            // 
            this.txAB_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txAB_2.Location = new System.Drawing.Point(68, 68);
            this.txAB_2.Name = "txAB_2";
            this.txAB_2.Properties.MaxLength = 16;
            this.txAB_2.Size = new System.Drawing.Size(125, 20);
            this.txAB_2.TabIndex = 4;
            this.txAB_2.Tag = "2";
            this.txAB_2.EditValueChanged += new System.EventHandler(this.txAB_0_EditValueChanged);
            // 
            // labABO_3
            // 
            this.labABO_3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labABO_3.Location = new System.Drawing.Point(6, 72);
            this.labABO_3.Name = "labABO_3";
            this.labABO_3.Size = new System.Drawing.Size(60, 13);
            this.labABO_3.TabIndex = 14;
            this.labABO_3.Text = "Абонент 3:";
            // 
            // labPHONE_2
            // 
            this.labPHONE_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labPHONE_2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labPHONE_2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labPHONE_2.Location = new System.Drawing.Point(199, 50);
            this.labPHONE_2.Name = "labPHONE_2";
            this.labPHONE_2.Size = new System.Drawing.Size(48, 13);
            this.labPHONE_2.TabIndex = 13;
            this.labPHONE_2.Text = "Телефон:";
            // 
            // txPHONE_1
            // 
            this.txPHONE_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txPHONE_1.Location = new System.Drawing.Point(249, 46);
            this.txPHONE_1.Name = "txPHONE_1";
            this.txPHONE_1.Properties.MaxLength = 13;
            this.txPHONE_1.Size = new System.Drawing.Size(80, 20);
            this.txPHONE_1.TabIndex = 3;
            this.txPHONE_1.Tag = "1";
            this.txPHONE_1.ToolTip = "Формат номера: +7XXXYYYYZZZ";
            this.txPHONE_1.EditValueChanged += new System.EventHandler(this.txPHONE_0_EditValueChanged);
            // 
            // txAB_1
            // 
            this.txAB_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txAB_1.Location = new System.Drawing.Point(68, 46);
            this.txAB_1.Name = "txAB_1";
            this.txAB_1.Properties.MaxLength = 16;
            this.txAB_1.Size = new System.Drawing.Size(125, 20);
            this.txAB_1.TabIndex = 2;
            this.txAB_1.Tag = "1";
            this.txAB_1.EditValueChanged += new System.EventHandler(this.txAB_0_EditValueChanged);
            // 
            // labABO_2
            // 
            this.labABO_2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labABO_2.Location = new System.Drawing.Point(6, 50);
            this.labABO_2.Name = "labABO_2";
            this.labABO_2.Size = new System.Drawing.Size(60, 13);
            this.labABO_2.TabIndex = 10;
            this.labABO_2.Text = "Абонент 2:";
            // 
            // labPHONE_1
            // 
            this.labPHONE_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labPHONE_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labPHONE_1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labPHONE_1.Location = new System.Drawing.Point(199, 28);
            this.labPHONE_1.Name = "labPHONE_1";
            this.labPHONE_1.Size = new System.Drawing.Size(48, 13);
            this.labPHONE_1.TabIndex = 9;
            this.labPHONE_1.Text = "Телефон:";
            // 
            // txPHONE_0
            // 
            this.txPHONE_0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txPHONE_0.EditValue = "";
            this.txPHONE_0.Enabled = false;
            this.txPHONE_0.Location = new System.Drawing.Point(249, 24);
            this.txPHONE_0.Name = "txPHONE_0";
            this.txPHONE_0.Properties.MaxLength = 13;
            this.txPHONE_0.Size = new System.Drawing.Size(80, 20);
            this.txPHONE_0.TabIndex = 1;
            this.txPHONE_0.Tag = "0";
            this.txPHONE_0.ToolTip = "Формат номера: +7XXXYYYYZZZ";
            this.txPHONE_0.EditValueChanged += new System.EventHandler(this.txPHONE_0_EditValueChanged);
            // 
            // txAB_0
            // 
            this.txAB_0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txAB_0.EditValue = "";
            this.txAB_0.Location = new System.Drawing.Point(68, 24);
            this.txAB_0.Name = "txAB_0";
            this.txAB_0.Properties.MaxLength = 16;
            this.txAB_0.Size = new System.Drawing.Size(125, 20);
            this.txAB_0.TabIndex = 0;
            this.txAB_0.Tag = "0";
            this.txAB_0.EditValueChanged += new System.EventHandler(this.txAB_0_EditValueChanged);
            // 
            // labABO_1
            // 
            this.labABO_1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labABO_1.Location = new System.Drawing.Point(6, 28);
            this.labABO_1.Name = "labABO_1";
            this.labABO_1.Size = new System.Drawing.Size(60, 13);
            this.labABO_1.TabIndex = 0;
            this.labABO_1.Text = "Абонент 1:";
            // 
            // gridANSWERS
            // 
            this.gridANSWERS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gridANSWERS.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridANSWERS.Location = new System.Drawing.Point(532, 1);
            this.gridANSWERS.MainView = this.gvANSWERS;
            this.gridANSWERS.Name = "gridANSWERS";
            this.gridANSWERS.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeANSWER});
            this.gridANSWERS.Size = new System.Drawing.Size(333, 134);
            this.gridANSWERS.TabIndex = 4;
            this.gridANSWERS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvANSWERS});
            // 
            // gvANSWERS
            // 
            this.gvANSWERS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcANSWER_TEXT});
            this.gvANSWERS.GridControl = this.gridANSWERS;
            this.gvANSWERS.Name = "gvANSWERS";
            this.gvANSWERS.OptionsCustomization.AllowColumnMoving = false;
            this.gvANSWERS.OptionsCustomization.AllowColumnResizing = false;
            this.gvANSWERS.OptionsCustomization.AllowGroup = false;
            this.gvANSWERS.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvANSWERS.OptionsCustomization.AllowSort = false;
            this.gvANSWERS.OptionsView.AllowHtmlDrawHeaders = true;
            this.gvANSWERS.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvANSWERS.OptionsView.ShowDetailButtons = false;
            this.gvANSWERS.OptionsView.ShowGroupPanel = false;
            this.gvANSWERS.OptionsView.ShowIndicator = false;
            // 
            // gcANSWER_TEXT
            // 
            this.gcANSWER_TEXT.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gcANSWER_TEXT.AppearanceHeader.Options.UseFont = true;
            this.gcANSWER_TEXT.Caption = "Ответы";
            this.gcANSWER_TEXT.ColumnEdit = this.ribeANSWER;
            this.gcANSWER_TEXT.FieldName = "Value";
            this.gcANSWER_TEXT.Name = "gcANSWER_TEXT";
            this.gcANSWER_TEXT.OptionsFilter.AllowAutoFilter = false;
            this.gcANSWER_TEXT.OptionsFilter.AllowFilter = false;
            this.gcANSWER_TEXT.Visible = true;
            this.gcANSWER_TEXT.VisibleIndex = 0;
            // 
            // ribeANSWER
            // 
            this.ribeANSWER.AutoHeight = false;
            this.ribeANSWER.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Separator)});
            this.ribeANSWER.MaxLength = 22;
            this.ribeANSWER.Name = "ribeANSWER";
            this.ribeANSWER.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeANSWER_ButtonClick);
            // 
            // btnANSW_CLEAR
            // 
            this.btnANSW_CLEAR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnANSW_CLEAR.Image = ((System.Drawing.Image)(resources.GetObject("btnANSW_CLEAR.Image")));
            this.btnANSW_CLEAR.Location = new System.Drawing.Point(778, 3);
            this.btnANSW_CLEAR.Name = "btnANSW_CLEAR";
            this.btnANSW_CLEAR.Size = new System.Drawing.Size(85, 17);
            this.btnANSW_CLEAR.TabIndex = 0;
            this.btnANSW_CLEAR.Text = "очистить";
            this.btnANSW_CLEAR.Click += new System.EventHandler(this.btnANSW_CLEAR_Click);
            // 
            // dxvp
            // 
            this.dxvp.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Manual;
            // 
            // gcCOMMENTS
            // 
            this.gcCOMMENTS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gcCOMMENTS.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gcCOMMENTS.AppearanceCaption.Options.UseFont = true;
            this.gcCOMMENTS.Controls.Add(this.meCOMMENTS);
            this.gcCOMMENTS.Location = new System.Drawing.Point(532, 255);
            this.gcCOMMENTS.Name = "gcCOMMENTS";
            this.gcCOMMENTS.Size = new System.Drawing.Size(333, 247);
            this.gcCOMMENTS.TabIndex = 3;
            this.gcCOMMENTS.Text = "Примечания";
            // 
            // meCOMMENTS
            // 
            this.meCOMMENTS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meCOMMENTS.Location = new System.Drawing.Point(2, 20);
            this.meCOMMENTS.Name = "meCOMMENTS";
            this.meCOMMENTS.Size = new System.Drawing.Size(329, 225);
            this.meCOMMENTS.TabIndex = 0;
            this.meCOMMENTS.ToolTip = "Сохраняются только при записи в файл";
            // 
            // btnSUBJ_CLEAR
            // 
            this.btnSUBJ_CLEAR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSUBJ_CLEAR.Image = ((System.Drawing.Image)(resources.GetObject("btnSUBJ_CLEAR.Image")));
            this.btnSUBJ_CLEAR.Location = new System.Drawing.Point(443, 3);
            this.btnSUBJ_CLEAR.Name = "btnSUBJ_CLEAR";
            this.btnSUBJ_CLEAR.Size = new System.Drawing.Size(85, 17);
            this.btnSUBJ_CLEAR.TabIndex = 0;
            this.btnSUBJ_CLEAR.Text = "очистить";
            this.btnSUBJ_CLEAR.Click += new System.EventHandler(this.btnSUBJ_CLEAR_Click);
            // 
            // ProfileEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSUBJ_CLEAR);
            this.Controls.Add(this.btnANSW_CLEAR);
            this.Controls.Add(this.gridSUBJ);
            this.Controls.Add(this.gcABO);
            this.Controls.Add(this.gridANSWERS);
            this.Controls.Add(this.gcCOMMENTS);
            this.Name = "ProfileEditor";
            this.Size = new System.Drawing.Size(866, 503);
            ((System.ComponentModel.ISupportInitialize)(this.gvMSG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeMSG_VALUE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSUBJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSUBJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeSUBJECT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcABO)).EndInit();
            this.gcABO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txPHONE_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txAB_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txPHONE_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txAB_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txPHONE_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txAB_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txPHONE_0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txAB_0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridANSWERS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvANSWERS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeANSWER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxvp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCOMMENTS)).EndInit();
            this.gcCOMMENTS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meCOMMENTS.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl gcABO;
        private DevExpress.XtraEditors.LabelControl labPHONE_3;
        private DevExpress.XtraEditors.TextEdit txPHONE_2;
        private DevExpress.XtraEditors.TextEdit txAB_2;
        private DevExpress.XtraEditors.LabelControl labABO_3;
        private DevExpress.XtraEditors.LabelControl labPHONE_2;
        private DevExpress.XtraEditors.TextEdit txPHONE_1;
        private DevExpress.XtraEditors.TextEdit txAB_1;
        private DevExpress.XtraEditors.LabelControl labABO_2;
        private DevExpress.XtraEditors.LabelControl labPHONE_1;
        private DevExpress.XtraEditors.TextEdit txPHONE_0;
        private DevExpress.XtraEditors.TextEdit txAB_0;
        private DevExpress.XtraEditors.LabelControl labABO_1;
        private DevExpress.XtraEditors.LabelControl labPHONE_4;
        private DevExpress.XtraEditors.TextEdit txPHONE_3;
        private DevExpress.XtraEditors.TextEdit txAB_3;
        private DevExpress.XtraEditors.LabelControl labABO_4;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxvp;
        private DevExpress.XtraEditors.SimpleButton btnANSW_CLEAR;
        private DevExpress.XtraEditors.GroupControl gcCOMMENTS;
        private DevExpress.XtraEditors.MemoEdit meCOMMENTS;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.GridControl gridANSWERS;
        private DevExpress.XtraGrid.Views.Grid.GridView gvANSWERS;
        private DevExpress.XtraGrid.Columns.GridColumn gcANSWER_TEXT;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeANSWER;
        private DevExpress.XtraGrid.GridControl gridSUBJ;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMSG;
        private DevExpress.XtraGrid.Columns.GridColumn gcMSG_VALUE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeMSG_VALUE;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSUBJ;
        private DevExpress.XtraGrid.Columns.GridColumn gcSUBJ_SUBJECT;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeSUBJECT;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnSUBJ_CLEAR;
    }
}
