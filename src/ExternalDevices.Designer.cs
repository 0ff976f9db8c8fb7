namespace DisplayConfigure
{
    partial class ExternalDevices
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExternalDevices));
            this.rgEXTPANEL_TEMP = new DevExpress.XtraEditors.RadioGroup();
            this.rgEXTPANEL_TYPE = new DevExpress.XtraEditors.RadioGroup();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.bsrc = new System.Windows.Forms.BindingSource(this.components);
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcADDR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcRESOLUTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repRESOLUTION = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcCOMPRESSION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repseCOMPRESSION = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcPERIOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repsePERIOD = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcINPUTS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repcbBITS = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcDISPLAY_TYPE = new DevExpress.XtraEditors.GroupControl();
            this.gc1WIRE_TYPE = new DevExpress.XtraEditors.GroupControl();
            this.btnCLEAR = new DevExpress.XtraEditors.SimpleButton();
            this.gridConf = new DevExpress.XtraGrid.GridControl();
            this.bsConf = new System.Windows.Forms.BindingSource(this.components);
            this.gvc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItLookUpType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWidht = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gсHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFont = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItLookUpFont = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcEffect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItLookUpEffect = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcSpeed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSpinEditSpeed = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.rgEXTPANEL_TEMP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgEXTPANEL_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRESOLUTION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repseCOMPRESSION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repsePERIOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcbBITS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDISPLAY_TYPE)).BeginInit();
            this.gcDISPLAY_TYPE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc1WIRE_TYPE)).BeginInit();
            this.gc1WIRE_TYPE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsConf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItLookUpType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItLookUpFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItLookUpEffect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinEditSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // rgEXTPANEL_TEMP
            // 
            this.rgEXTPANEL_TEMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgEXTPANEL_TEMP.EditValue = 0;
            this.rgEXTPANEL_TEMP.Location = new System.Drawing.Point(2, 20);
            this.rgEXTPANEL_TEMP.Name = "rgEXTPANEL_TEMP";
            this.rgEXTPANEL_TEMP.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "(нет)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Датчик 1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Датчик 2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Датчик 3"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Датчик 4"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Датчик 5"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Датчик 6"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Датчик 7"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Датчик 8")});
            this.rgEXTPANEL_TEMP.Size = new System.Drawing.Size(167, 272);
            this.rgEXTPANEL_TEMP.TabIndex = 24;
            // 
            // rgEXTPANEL_TYPE
            // 
            this.rgEXTPANEL_TYPE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgEXTPANEL_TYPE.EditValue = 0;
            this.rgEXTPANEL_TYPE.Location = new System.Drawing.Point(2, 20);
            this.rgEXTPANEL_TYPE.Name = "rgEXTPANEL_TYPE";
            this.rgEXTPANEL_TYPE.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "(нет)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Трансдеталь"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Искра"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Тип 3"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Тип 4"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Тип 5"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Тип 6"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Тип 7"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Тип 8"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "Тип 9"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "Камеры", false)});
            this.rgEXTPANEL_TYPE.Size = new System.Drawing.Size(169, 220);
            this.rgEXTPANEL_TYPE.TabIndex = 22;
            this.rgEXTPANEL_TYPE.SelectedIndexChanged += new System.EventHandler(this.rgEXTPANEL_TYPE_SelectedIndexChanged);
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.Cursor = System.Windows.Forms.Cursors.Default;
            this.grid.DataSource = this.bsrc;
            this.grid.Location = new System.Drawing.Point(177, 2);
            this.grid.MainView = this.gv;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repRESOLUTION,
            this.repseCOMPRESSION,
            this.repsePERIOD,
            this.repcbBITS,
            this.repositoryItemTextEdit1,
            this.repositoryItemSpinEdit1});
            this.grid.Size = new System.Drawing.Size(513, 240);
            this.grid.TabIndex = 28;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
            // 
            // gv
            // 
            this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNAME,
            this.gcADDR,
            this.gcRESOLUTION,
            this.gcCOMPRESSION,
            this.gcPERIOD,
            this.gcINPUTS});
            this.gv.GridControl = this.grid;
            this.gv.Name = "gv";
            this.gv.NewItemRowText = "Встаньте сюда чтобы добавить новую запись";
            this.gv.OptionsCustomization.AllowColumnMoving = false;
            this.gv.OptionsCustomization.AllowColumnResizing = false;
            this.gv.OptionsCustomization.AllowFilter = false;
            this.gv.OptionsCustomization.AllowGroup = false;
            this.gv.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv.OptionsCustomization.AllowSort = false;
            this.gv.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.gv.OptionsView.ShowIndicator = false;
            this.gv.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gv_InitNewRow);
            this.gv.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gv_ValidateRow);
            // 
            // gcNAME
            // 
            this.gcNAME.Caption = "Название";
            this.gcNAME.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gcNAME.FieldName = "Name";
            this.gcNAME.Name = "gcNAME";
            this.gcNAME.Visible = true;
            this.gcNAME.VisibleIndex = 0;
            this.gcNAME.Width = 103;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemButtonEdit1.MaxLength = 22;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repADDR_ButtonClick);
            // 
            // gcADDR
            // 
            this.gcADDR.AppearanceHeader.Options.UseTextOptions = true;
            this.gcADDR.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcADDR.Caption = "Адрес";
            this.gcADDR.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gcADDR.FieldName = "Addr";
            this.gcADDR.Name = "gcADDR";
            this.gcADDR.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcADDR.OptionsColumn.FixedWidth = true;
            this.gcADDR.OptionsFilter.AllowAutoFilter = false;
            this.gcADDR.OptionsFilter.AllowFilter = false;
            this.gcADDR.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcADDR.Visible = true;
            this.gcADDR.VisibleIndex = 1;
            this.gcADDR.Width = 66;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // gcRESOLUTION
            // 
            this.gcRESOLUTION.Caption = "Размер";
            this.gcRESOLUTION.ColumnEdit = this.repRESOLUTION;
            this.gcRESOLUTION.FieldName = "Size";
            this.gcRESOLUTION.Name = "gcRESOLUTION";
            this.gcRESOLUTION.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcRESOLUTION.OptionsFilter.AllowAutoFilter = false;
            this.gcRESOLUTION.OptionsFilter.AllowFilter = false;
            this.gcRESOLUTION.Visible = true;
            this.gcRESOLUTION.VisibleIndex = 2;
            this.gcRESOLUTION.Width = 78;
            // 
            // repRESOLUTION
            // 
            this.repRESOLUTION.AutoHeight = false;
            this.repRESOLUTION.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repRESOLUTION.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name2")});
            this.repRESOLUTION.DisplayMember = "Name";
            this.repRESOLUTION.Name = "repRESOLUTION";
            this.repRESOLUTION.NullText = "-";
            this.repRESOLUTION.ShowFooter = false;
            this.repRESOLUTION.ShowHeader = false;
            this.repRESOLUTION.ShowLines = false;
            this.repRESOLUTION.ValueMember = "ID";
            // 
            // gcCOMPRESSION
            // 
            this.gcCOMPRESSION.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCOMPRESSION.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcCOMPRESSION.Caption = "Сжатие";
            this.gcCOMPRESSION.ColumnEdit = this.repseCOMPRESSION;
            this.gcCOMPRESSION.FieldName = "Compress";
            this.gcCOMPRESSION.Name = "gcCOMPRESSION";
            this.gcCOMPRESSION.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCOMPRESSION.OptionsColumn.FixedWidth = true;
            this.gcCOMPRESSION.OptionsFilter.AllowAutoFilter = false;
            this.gcCOMPRESSION.OptionsFilter.AllowFilter = false;
            this.gcCOMPRESSION.ToolTip = "Сжатие, от 20 (максимальное качество и размер) до 250 (минимальное качество и размер)";
            this.gcCOMPRESSION.Visible = true;
            this.gcCOMPRESSION.VisibleIndex = 3;
            this.gcCOMPRESSION.Width = 49;
            // 
            // repseCOMPRESSION
            // 
            this.repseCOMPRESSION.AutoHeight = false;
            this.repseCOMPRESSION.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repseCOMPRESSION.IsFloatValue = false;
            this.repseCOMPRESSION.Mask.EditMask = "N00";
            this.repseCOMPRESSION.MaxValue = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.repseCOMPRESSION.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.repseCOMPRESSION.Name = "repseCOMPRESSION";
            // 
            // gcPERIOD
            // 
            this.gcPERIOD.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPERIOD.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcPERIOD.Caption = "Период";
            this.gcPERIOD.ColumnEdit = this.repsePERIOD;
            this.gcPERIOD.FieldName = "Period";
            this.gcPERIOD.Name = "gcPERIOD";
            this.gcPERIOD.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcPERIOD.OptionsColumn.FixedWidth = true;
            this.gcPERIOD.OptionsFilter.AllowAutoFilter = false;
            this.gcPERIOD.OptionsFilter.AllowFilter = false;
            this.gcPERIOD.ToolTip = "Период съемки, в секундах. Минимально - 15 сек";
            this.gcPERIOD.Visible = true;
            this.gcPERIOD.VisibleIndex = 4;
            this.gcPERIOD.Width = 45;
            // 
            // repsePERIOD
            // 
            this.repsePERIOD.AutoHeight = false;
            this.repsePERIOD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repsePERIOD.IsFloatValue = false;
            this.repsePERIOD.Mask.EditMask = "N00";
            this.repsePERIOD.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.repsePERIOD.Name = "repsePERIOD";
            // 
            // gcINPUTS
            // 
            this.gcINPUTS.Caption = "Биты";
            this.gcINPUTS.ColumnEdit = this.repcbBITS;
            this.gcINPUTS.FieldName = "Inputs";
            this.gcINPUTS.Name = "gcINPUTS";
            this.gcINPUTS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcINPUTS.OptionsFilter.AllowAutoFilter = false;
            this.gcINPUTS.OptionsFilter.AllowFilter = false;
            this.gcINPUTS.ToolTip = "Биты сработки от входов АвтоГРАФ";
            this.gcINPUTS.Visible = true;
            this.gcINPUTS.VisibleIndex = 5;
            this.gcINPUTS.Width = 77;
            // 
            // repcbBITS
            // 
            this.repcbBITS.AutoHeight = false;
            this.repcbBITS.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repcbBITS.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "Вход 1"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "Вход 2"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(4, "Вход 3"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(8, "Вход 4"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(16, "Вход 5"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(32, "Вход 6"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(64, "Вход 7"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(128, "Вход 8"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(256, "iButton"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(512, "Событие 10"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1024, "Событие 11"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2048, "Событие 12"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(4096, "Событие 13"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(8192, "Событие 14"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(16384, "Событие 15"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(32768, "Событие 16")});
            this.repcbBITS.Name = "repcbBITS";
            this.repcbBITS.SelectAllItemCaption = "(Все)";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 22;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gcDISPLAY_TYPE
            // 
            this.gcDISPLAY_TYPE.Controls.Add(this.rgEXTPANEL_TYPE);
            this.gcDISPLAY_TYPE.Location = new System.Drawing.Point(2, 2);
            this.gcDISPLAY_TYPE.Name = "gcDISPLAY_TYPE";
            this.gcDISPLAY_TYPE.Size = new System.Drawing.Size(173, 242);
            this.gcDISPLAY_TYPE.TabIndex = 31;
            this.gcDISPLAY_TYPE.Text = "Тип табло";
            // 
            // gc1WIRE_TYPE
            // 
            this.gc1WIRE_TYPE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gc1WIRE_TYPE.Controls.Add(this.rgEXTPANEL_TEMP);
            this.gc1WIRE_TYPE.Location = new System.Drawing.Point(4, 250);
            this.gc1WIRE_TYPE.Name = "gc1WIRE_TYPE";
            this.gc1WIRE_TYPE.Size = new System.Drawing.Size(171, 294);
            this.gc1WIRE_TYPE.TabIndex = 32;
            this.gc1WIRE_TYPE.Text = "Температура 1wire";
            // 
            // btnCLEAR
            // 
            this.btnCLEAR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCLEAR.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCLEAR.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCLEAR.ImageOptions.Image")));
            this.btnCLEAR.Location = new System.Drawing.Point(177, 548);
            this.btnCLEAR.Name = "btnCLEAR";
            this.btnCLEAR.Size = new System.Drawing.Size(191, 23);
            this.btnCLEAR.TabIndex = 33;
            this.btnCLEAR.Text = "Очистить выбранную строку";
            this.btnCLEAR.Click += new System.EventHandler(this.btnCLEAR_Click);
            // 
            // gridConf
            // 
            this.gridConf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridConf.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridConf.DataSource = this.bsConf;
            this.gridConf.Location = new System.Drawing.Point(177, 250);
            this.gridConf.MainView = this.gvc;
            this.gridConf.Name = "gridConf";
            this.gridConf.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repItLookUpType,
            this.repItLookUpFont,
            this.repItLookUpEffect,
            this.repSpinEditSpeed});
            this.gridConf.Size = new System.Drawing.Size(513, 278);
            this.gridConf.TabIndex = 34;
            this.gridConf.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvc});
            // 
            // gvc
            // 
            this.gvc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcType,
            this.gcId,
            this.gcWidht,
            this.gсHeight,
            this.gcFont,
            this.gcEffect,
            this.gcSpeed});
            this.gvc.DetailHeight = 450;
            this.gvc.GridControl = this.gridConf;
            this.gvc.Name = "gvc";
            this.gvc.NewItemRowText = "Встаньте сюда чтобы добавить новую запись";
            this.gvc.OptionsCustomization.AllowColumnMoving = false;
            this.gvc.OptionsCustomization.AllowColumnResizing = false;
            this.gvc.OptionsCustomization.AllowFilter = false;
            this.gvc.OptionsCustomization.AllowGroup = false;
            this.gvc.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvc.OptionsCustomization.AllowSort = false;
            this.gvc.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvc.OptionsView.ShowGroupPanel = false;
            this.gvc.OptionsView.ShowIndicator = false;
            this.gvc.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvc_InitNewRow);
            // 
            // gcType
            // 
            this.gcType.AppearanceHeader.Options.UseTextOptions = true;
            this.gcType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcType.Caption = "Тип табло";
            this.gcType.ColumnEdit = this.repItLookUpType;
            this.gcType.FieldName = "Type";
            this.gcType.Name = "gcType";
            this.gcType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcType.OptionsFilter.AllowAutoFilter = false;
            this.gcType.OptionsFilter.AllowFilter = false;
            this.gcType.Visible = true;
            this.gcType.VisibleIndex = 0;
            this.gcType.Width = 67;
            // 
            // repItLookUpType
            // 
            this.repItLookUpType.AutoHeight = false;
            this.repItLookUpType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItLookUpType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Тип табло", 10, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repItLookUpType.DisplayMember = "Name";
            this.repItLookUpType.Name = "repItLookUpType";
            this.repItLookUpType.NullText = "";
            this.repItLookUpType.ShowHeader = false;
            this.repItLookUpType.ValueMember = "ID";
            // 
            // gcId
            // 
            this.gcId.AppearanceCell.Options.UseTextOptions = true;
            this.gcId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcId.Caption = "Адрес";
            this.gcId.FieldName = "Id";
            this.gcId.MaxWidth = 40;
            this.gcId.Name = "gcId";
            this.gcId.Visible = true;
            this.gcId.VisibleIndex = 1;
            this.gcId.Width = 40;
            // 
            // gcWidht
            // 
            this.gcWidht.AppearanceCell.Options.UseTextOptions = true;
            this.gcWidht.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcWidht.AppearanceHeader.Options.UseTextOptions = true;
            this.gcWidht.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcWidht.Caption = "Ширина";
            this.gcWidht.FieldName = "Widht";
            this.gcWidht.MaxWidth = 50;
            this.gcWidht.Name = "gcWidht";
            this.gcWidht.Visible = true;
            this.gcWidht.VisibleIndex = 2;
            this.gcWidht.Width = 50;
            // 
            // gсHeight
            // 
            this.gсHeight.AppearanceCell.Options.UseTextOptions = true;
            this.gсHeight.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gсHeight.AppearanceHeader.Options.UseTextOptions = true;
            this.gсHeight.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gсHeight.Caption = "Высота";
            this.gсHeight.FieldName = "Height";
            this.gсHeight.MaxWidth = 50;
            this.gсHeight.Name = "gсHeight";
            this.gсHeight.Visible = true;
            this.gсHeight.VisibleIndex = 3;
            this.gсHeight.Width = 46;
            // 
            // gcFont
            // 
            this.gcFont.AppearanceCell.Options.UseTextOptions = true;
            this.gcFont.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFont.AppearanceHeader.Options.UseTextOptions = true;
            this.gcFont.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFont.Caption = "Шрифт";
            this.gcFont.ColumnEdit = this.repItLookUpFont;
            this.gcFont.FieldName = "Font_size_style";
            this.gcFont.MaxWidth = 50;
            this.gcFont.Name = "gcFont";
            this.gcFont.Visible = true;
            this.gcFont.VisibleIndex = 4;
            this.gcFont.Width = 44;
            // 
            // repItLookUpFont
            // 
            this.repItLookUpFont.AutoHeight = false;
            this.repItLookUpFont.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItLookUpFont.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Шрифт", 10, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repItLookUpFont.DisplayMember = "Name";
            this.repItLookUpFont.Name = "repItLookUpFont";
            this.repItLookUpFont.NullText = "";
            this.repItLookUpFont.ShowHeader = false;
            this.repItLookUpFont.ValueMember = "ID";
            // 
            // gcEffect
            // 
            this.gcEffect.AppearanceCell.Options.UseTextOptions = true;
            this.gcEffect.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcEffect.AppearanceHeader.Options.UseTextOptions = true;
            this.gcEffect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEffect.Caption = "Эффект";
            this.gcEffect.ColumnEdit = this.repItLookUpEffect;
            this.gcEffect.FieldName = "Effect";
            this.gcEffect.MaxWidth = 120;
            this.gcEffect.Name = "gcEffect";
            this.gcEffect.Visible = true;
            this.gcEffect.VisibleIndex = 5;
            this.gcEffect.Width = 120;
            // 
            // repItLookUpEffect
            // 
            this.repItLookUpEffect.AutoHeight = false;
            this.repItLookUpEffect.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItLookUpEffect.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Эффект")});
            this.repItLookUpEffect.DisplayMember = "Name";
            this.repItLookUpEffect.Name = "repItLookUpEffect";
            this.repItLookUpEffect.NullText = "";
            this.repItLookUpEffect.ShowHeader = false;
            this.repItLookUpEffect.ValueMember = "ID";
            // 
            // gcSpeed
            // 
            this.gcSpeed.AppearanceCell.Options.UseTextOptions = true;
            this.gcSpeed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSpeed.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSpeed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSpeed.Caption = "Скорость бег. строки";
            this.gcSpeed.ColumnEdit = this.repSpinEditSpeed;
            this.gcSpeed.FieldName = "Speed";
            this.gcSpeed.Name = "gcSpeed";
            this.gcSpeed.ToolTip = "Скорость бегущей строки от 1 (быстро) до 100 (медленно)";
            this.gcSpeed.Visible = true;
            this.gcSpeed.VisibleIndex = 6;
            this.gcSpeed.Width = 58;
            // 
            // repSpinEditSpeed
            // 
            this.repSpinEditSpeed.AutoHeight = false;
            this.repSpinEditSpeed.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSpinEditSpeed.IsFloatValue = false;
            this.repSpinEditSpeed.Mask.EditMask = "N00";
            this.repSpinEditSpeed.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repSpinEditSpeed.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repSpinEditSpeed.Name = "repSpinEditSpeed";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(247, 453);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // ExternalDevices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gridConf);
            this.Controls.Add(this.btnCLEAR);
            this.Controls.Add(this.gc1WIRE_TYPE);
            this.Controls.Add(this.gcDISPLAY_TYPE);
            this.Controls.Add(this.grid);
            this.Name = "ExternalDevices";
            this.Size = new System.Drawing.Size(693, 574);
            this.Load += new System.EventHandler(this.ExternalDevices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgEXTPANEL_TEMP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgEXTPANEL_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRESOLUTION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repseCOMPRESSION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repsePERIOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcbBITS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDISPLAY_TYPE)).EndInit();
            this.gcDISPLAY_TYPE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc1WIRE_TYPE)).EndInit();
            this.gc1WIRE_TYPE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsConf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItLookUpType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItLookUpFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItLookUpEffect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinEditSpeed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public DevExpress.XtraEditors.RadioGroup rgEXTPANEL_TEMP;
        public DevExpress.XtraEditors.RadioGroup rgEXTPANEL_TYPE;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gv;
        private DevExpress.XtraGrid.Columns.GridColumn gcADDR;
        private DevExpress.XtraGrid.Columns.GridColumn gcRESOLUTION;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repRESOLUTION;
        private DevExpress.XtraGrid.Columns.GridColumn gcCOMPRESSION;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repseCOMPRESSION;
        private DevExpress.XtraGrid.Columns.GridColumn gcPERIOD;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repsePERIOD;
        private DevExpress.XtraGrid.Columns.GridColumn gcINPUTS;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repcbBITS;
        private System.Windows.Forms.BindingSource bsrc;
        private DevExpress.XtraGrid.Columns.GridColumn gcNAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.GroupControl gcDISPLAY_TYPE;
        private DevExpress.XtraEditors.GroupControl gc1WIRE_TYPE;
        private DevExpress.XtraEditors.SimpleButton btnCLEAR;
        private DevExpress.XtraGrid.GridControl gridConf;
        private DevExpress.XtraGrid.Views.Grid.GridView gvc;
        private DevExpress.XtraGrid.Columns.GridColumn gcType;
        private DevExpress.XtraGrid.Columns.GridColumn gcId;
        private DevExpress.XtraGrid.Columns.GridColumn gcWidht;
        private DevExpress.XtraGrid.Columns.GridColumn gсHeight;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcFont;
        private DevExpress.XtraGrid.Columns.GridColumn gcEffect;
        private DevExpress.XtraGrid.Columns.GridColumn gcSpeed;
        private System.Windows.Forms.BindingSource bsConf;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repItLookUpType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repItLookUpFont;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repItLookUpEffect;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinEditSpeed;
        private System.Windows.Forms.Label label1;
    }
}
