namespace DisplayConfigure {
    partial class ParametersEditor {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParametersEditor));
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repNAME = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gPARAM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTYPE = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnCLEAR = new DevExpress.XtraEditors.SimpleButton();
            this.gcCOUNTERS = new DevExpress.XtraEditors.GroupControl();
            this.lab8 = new DevExpress.XtraEditors.LabelControl();
            this.se8 = new DevExpress.XtraEditors.SpinEdit();
            this.lab7 = new DevExpress.XtraEditors.LabelControl();
            this.se7 = new DevExpress.XtraEditors.SpinEdit();
            this.lab6 = new DevExpress.XtraEditors.LabelControl();
            this.se6 = new DevExpress.XtraEditors.SpinEdit();
            this.lab5 = new DevExpress.XtraEditors.LabelControl();
            this.se5 = new DevExpress.XtraEditors.SpinEdit();
            this.lab4 = new DevExpress.XtraEditors.LabelControl();
            this.se4 = new DevExpress.XtraEditors.SpinEdit();
            this.lab3 = new DevExpress.XtraEditors.LabelControl();
            this.se3 = new DevExpress.XtraEditors.SpinEdit();
            this.lab2 = new DevExpress.XtraEditors.LabelControl();
            this.se2 = new DevExpress.XtraEditors.SpinEdit();
            this.lab1 = new DevExpress.XtraEditors.LabelControl();
            this.se1 = new DevExpress.XtraEditors.SpinEdit();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNAME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTYPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCOUNTERS)).BeginInit();
            this.gcCOUNTERS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.se8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.grid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.btnCLEAR);
            this.splitContainerControl1.Panel2.Controls.Add(this.gcCOUNTERS);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(475, 372);
            this.splitContainerControl1.SplitterPosition = 156;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grid
            // 
            this.grid.Cursor = System.Windows.Forms.Cursors.Default;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.MainView = this.gv;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTYPE,
            this.repNAME});
            this.grid.Size = new System.Drawing.Size(314, 372);
            this.grid.TabIndex = 0;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
            this.grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            // 
            // gv
            // 
            this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gNAME,
            this.gPARAM});
            this.gv.GridControl = this.grid;
            this.gv.Name = "gv";
            this.gv.OptionsCustomization.AllowColumnMoving = false;
            this.gv.OptionsCustomization.AllowColumnResizing = false;
            this.gv.OptionsCustomization.AllowFilter = false;
            this.gv.OptionsCustomization.AllowGroup = false;
            this.gv.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv.OptionsCustomization.AllowSort = false;
            this.gv.OptionsSelection.MultiSelect = true;
            this.gv.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.gv.OptionsView.ShowIndicator = false;
            this.gv.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv_CustomDrawCell);
            this.gv.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_CellValueChanging);
            // 
            // gNAME
            // 
            this.gNAME.AppearanceCell.Options.UseTextOptions = true;
            this.gNAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gNAME.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gNAME.AppearanceHeader.Options.UseTextOptions = true;
            this.gNAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gNAME.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gNAME.Caption = "Название";
            this.gNAME.ColumnEdit = this.repNAME;
            this.gNAME.FieldName = "Name";
            this.gNAME.Name = "gNAME";
            this.gNAME.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gNAME.OptionsFilter.AllowAutoFilter = false;
            this.gNAME.OptionsFilter.AllowFilter = false;
            this.gNAME.Visible = true;
            this.gNAME.VisibleIndex = 0;
            // 
            // repNAME
            // 
            this.repNAME.AutoHeight = false;
            this.repNAME.MaxLength = 10;
            this.repNAME.Name = "repNAME";
            // 
            // gPARAM
            // 
            this.gPARAM.AppearanceCell.Options.UseTextOptions = true;
            this.gPARAM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gPARAM.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gPARAM.AppearanceHeader.Options.UseTextOptions = true;
            this.gPARAM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gPARAM.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gPARAM.Caption = "Параметр";
            this.gPARAM.ColumnEdit = this.repTYPE;
            this.gPARAM.FieldName = "Value";
            this.gPARAM.Name = "gPARAM";
            this.gPARAM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gPARAM.OptionsFilter.AllowAutoFilter = false;
            this.gPARAM.OptionsFilter.AllowFilter = false;
            this.gPARAM.Visible = true;
            this.gPARAM.VisibleIndex = 1;
            // 
            // repTYPE
            // 
            this.repTYPE.AutoHeight = false;
            this.repTYPE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repTYPE.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name1")});
            this.repTYPE.DisplayMember = "Name";
            this.repTYPE.DropDownRows = 12;
            this.repTYPE.Name = "repTYPE";
            this.repTYPE.NullText = " ";
            this.repTYPE.ShowFooter = false;
            this.repTYPE.ShowHeader = false;
            this.repTYPE.ValueMember = "ID";
            // 
            // btnCLEAR
            // 
            this.btnCLEAR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCLEAR.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCLEAR.ImageOptions.Image")));
            this.btnCLEAR.Location = new System.Drawing.Point(0, 346);
            this.btnCLEAR.Name = "btnCLEAR";
            this.btnCLEAR.Size = new System.Drawing.Size(153, 23);
            this.btnCLEAR.TabIndex = 34;
            this.btnCLEAR.Text = "Очистить";
            this.btnCLEAR.Click += new System.EventHandler(this.btnCLEAR_Click);
            // 
            // gcCOUNTERS
            // 
            this.gcCOUNTERS.Controls.Add(this.lab8);
            this.gcCOUNTERS.Controls.Add(this.se8);
            this.gcCOUNTERS.Controls.Add(this.lab7);
            this.gcCOUNTERS.Controls.Add(this.se7);
            this.gcCOUNTERS.Controls.Add(this.lab6);
            this.gcCOUNTERS.Controls.Add(this.se6);
            this.gcCOUNTERS.Controls.Add(this.lab5);
            this.gcCOUNTERS.Controls.Add(this.se5);
            this.gcCOUNTERS.Controls.Add(this.lab4);
            this.gcCOUNTERS.Controls.Add(this.se4);
            this.gcCOUNTERS.Controls.Add(this.lab3);
            this.gcCOUNTERS.Controls.Add(this.se3);
            this.gcCOUNTERS.Controls.Add(this.lab2);
            this.gcCOUNTERS.Controls.Add(this.se2);
            this.gcCOUNTERS.Controls.Add(this.lab1);
            this.gcCOUNTERS.Controls.Add(this.se1);
            this.gcCOUNTERS.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcCOUNTERS.Enabled = false;
            this.gcCOUNTERS.Location = new System.Drawing.Point(0, 0);
            this.gcCOUNTERS.Name = "gcCOUNTERS";
            this.gcCOUNTERS.Size = new System.Drawing.Size(156, 219);
            this.gcCOUNTERS.TabIndex = 0;
            this.gcCOUNTERS.Text = "Импульсов на 1 литр";
            // 
            // lab8
            // 
            this.lab8.Location = new System.Drawing.Point(7, 197);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(52, 13);
            this.lab8.TabIndex = 15;
            this.lab8.Text = "Счетчик 8";
            // 
            // se8
            // 
            this.se8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.se8.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.se8.Location = new System.Drawing.Point(63, 194);
            this.se8.Name = "se8";
            this.se8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se8.Properties.DisplayFormat.FormatString = "0.000";
            this.se8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se8.Size = new System.Drawing.Size(88, 20);
            this.se8.TabIndex = 7;
            // 
            // lab7
            // 
            this.lab7.Location = new System.Drawing.Point(7, 174);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(52, 13);
            this.lab7.TabIndex = 13;
            this.lab7.Text = "Счетчик 7";
            // 
            // se7
            // 
            this.se7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.se7.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.se7.Location = new System.Drawing.Point(63, 171);
            this.se7.Name = "se7";
            this.se7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se7.Properties.DisplayFormat.FormatString = "0.000";
            this.se7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se7.Size = new System.Drawing.Size(88, 20);
            this.se7.TabIndex = 6;
            // 
            // lab6
            // 
            this.lab6.Location = new System.Drawing.Point(7, 148);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(52, 13);
            this.lab6.TabIndex = 11;
            this.lab6.Text = "Счетчик 6";
            // 
            // se6
            // 
            this.se6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.se6.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.se6.Location = new System.Drawing.Point(63, 145);
            this.se6.Name = "se6";
            this.se6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se6.Properties.DisplayFormat.FormatString = "0.000";
            this.se6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se6.Size = new System.Drawing.Size(88, 20);
            this.se6.TabIndex = 5;
            // 
            // lab5
            // 
            this.lab5.Location = new System.Drawing.Point(7, 125);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(52, 13);
            this.lab5.TabIndex = 9;
            this.lab5.Text = "Счетчик 5";
            // 
            // se5
            // 
            this.se5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.se5.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.se5.Location = new System.Drawing.Point(63, 122);
            this.se5.Name = "se5";
            this.se5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se5.Properties.DisplayFormat.FormatString = "0.000";
            this.se5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se5.Size = new System.Drawing.Size(89, 20);
            this.se5.TabIndex = 4;
            // 
            // lab4
            // 
            this.lab4.Location = new System.Drawing.Point(7, 99);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(52, 13);
            this.lab4.TabIndex = 7;
            this.lab4.Text = "Счетчик 4";
            // 
            // se4
            // 
            this.se4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.se4.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.se4.Location = new System.Drawing.Point(63, 96);
            this.se4.Name = "se4";
            this.se4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se4.Properties.DisplayFormat.FormatString = "0.000";
            this.se4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se4.Size = new System.Drawing.Size(89, 20);
            this.se4.TabIndex = 3;
            // 
            // lab3
            // 
            this.lab3.Location = new System.Drawing.Point(7, 76);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(52, 13);
            this.lab3.TabIndex = 5;
            this.lab3.Text = "Счетчик 3";
            // 
            // se3
            // 
            this.se3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.se3.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.se3.Location = new System.Drawing.Point(63, 73);
            this.se3.Name = "se3";
            this.se3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se3.Properties.DisplayFormat.FormatString = "0.000";
            this.se3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se3.Size = new System.Drawing.Size(89, 20);
            this.se3.TabIndex = 2;
            // 
            // lab2
            // 
            this.lab2.Location = new System.Drawing.Point(7, 50);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(52, 13);
            this.lab2.TabIndex = 3;
            this.lab2.Text = "Счетчик 2";
            // 
            // se2
            // 
            this.se2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.se2.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.se2.Location = new System.Drawing.Point(63, 47);
            this.se2.Name = "se2";
            this.se2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se2.Properties.DisplayFormat.FormatString = "0.000";
            this.se2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se2.Size = new System.Drawing.Size(89, 20);
            this.se2.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Greater;
            conditionValidationRule1.ErrorText = "Значение должно быть больше нуля!";
            conditionValidationRule1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dxValidationProvider1.SetValidationRule(this.se2, conditionValidationRule1);
            // 
            // lab1
            // 
            this.lab1.Location = new System.Drawing.Point(7, 27);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(52, 13);
            this.lab1.TabIndex = 1;
            this.lab1.Text = "Счетчик 1";
            // 
            // se1
            // 
            this.se1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.se1.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.se1.Location = new System.Drawing.Point(63, 24);
            this.se1.Name = "se1";
            this.se1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se1.Properties.DisplayFormat.FormatString = "0.000";
            this.se1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se1.Size = new System.Drawing.Size(89, 20);
            this.se1.TabIndex = 0;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Greater;
            conditionValidationRule2.ErrorText = "Значение должно быть больше нуля!";
            conditionValidationRule2.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dxValidationProvider1.SetValidationRule(this.se1, conditionValidationRule2);
            // 
            // dxValidationProvider1
            // 
            this.dxValidationProvider1.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;
            // 
            // ParametersEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "ParametersEditor";
            this.Size = new System.Drawing.Size(475, 372);
            this.Load += new System.EventHandler(this.ParametersEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNAME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTYPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCOUNTERS)).EndInit();
            this.gcCOUNTERS.ResumeLayout(false);
            this.gcCOUNTERS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.se8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
