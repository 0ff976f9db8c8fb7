namespace DisplayConfigure
{
    partial class ScaleEditor
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный Конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rgMODE = new DevExpress.XtraEditors.RadioGroup();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.bsValues = new System.Windows.Forms.BindingSource(this.components);
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gIDV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gADC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repINT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gVALUE = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.rgMODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repINT)).BeginInit();
            this.SuspendLayout();
            // 
            // rgMODE
            // 
            this.rgMODE.Dock = System.Windows.Forms.DockStyle.Top;
            this.rgMODE.EditValue = 0;
            this.rgMODE.Location = new System.Drawing.Point(0, 0);
            this.rgMODE.Name = "rgMODE";
            this.rgMODE.Properties.Columns = 3;
            this.rgMODE.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Нет"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Аппроксимация"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Интегрирование")});
            this.rgMODE.Size = new System.Drawing.Size(350, 26);
            this.rgMODE.TabIndex = 0;
            // 
            // grid
            // 
            this.grid.Cursor = System.Windows.Forms.Cursors.Default;
            this.grid.DataSource = this.bsValues;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 26);
            this.grid.MainView = this.gv;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repINT});
            this.grid.Size = new System.Drawing.Size(350, 243);
            this.grid.TabIndex = 1;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
            // 
            // gv
            // 
            this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gIDV,
            this.gADC,
            this.gVALUE});
            this.gv.GridControl = this.grid;
            this.gv.Name = "gv";
            this.gv.OptionsCustomization.AllowColumnMoving = false;
            this.gv.OptionsCustomization.AllowFilter = false;
            this.gv.OptionsCustomization.AllowGroup = false;
            this.gv.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv.OptionsCustomization.AllowSort = false;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.gv.OptionsView.ShowIndicator = false;
            // 
            // gIDV
            // 
            this.gIDV.Caption = "№";
            this.gIDV.FieldName = "IDV";
            this.gIDV.MaxWidth = 40;
            this.gIDV.Name = "gIDV";
            this.gIDV.OptionsColumn.AllowEdit = false;
            this.gIDV.OptionsColumn.AllowFocus = false;
            this.gIDV.OptionsColumn.ReadOnly = true;
            this.gIDV.Visible = true;
            this.gIDV.VisibleIndex = 0;
            this.gIDV.Width = 40;
            // 
            // gADC
            // 
            this.gADC.Caption = "Единицы АЦП";
            this.gADC.ColumnEdit = this.repINT;
            this.gADC.FieldName = "ADC";
            this.gADC.Name = "gADC";
            this.gADC.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gADC.OptionsFilter.AllowAutoFilter = false;
            this.gADC.OptionsFilter.AllowFilter = false;
            this.gADC.Visible = true;
            this.gADC.VisibleIndex = 1;
            this.gADC.Width = 150;
            // 
            // repINT
            // 
            this.repINT.AutoHeight = false;
            this.repINT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repINT.IsFloatValue = false;
            this.repINT.Mask.EditMask = "N00";
            this.repINT.MaxValue = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.repINT.Name = "repINT";
            // 
            // gVALUE
            // 
            this.gVALUE.Caption = "л";
            this.gVALUE.ColumnEdit = this.repINT;
            this.gVALUE.FieldName = "Value";
            this.gVALUE.Name = "gVALUE";
            this.gVALUE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gVALUE.OptionsFilter.AllowAutoFilter = false;
            this.gVALUE.OptionsFilter.AllowFilter = false;
            this.gVALUE.Visible = true;
            this.gVALUE.VisibleIndex = 2;
            this.gVALUE.Width = 150;
            // 
            // ScaleEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.rgMODE);
            this.Name = "ScaleEditor";
            this.Size = new System.Drawing.Size(350, 269);
            ((System.ComponentModel.ISupportInitialize)(this.rgMODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repINT)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup rgMODE;
        private DevExpress.XtraGrid.GridControl grid;
        private System.Windows.Forms.BindingSource bsValues;
        private DevExpress.XtraGrid.Views.Grid.GridView gv;
        private DevExpress.XtraGrid.Columns.GridColumn gIDV;
        private DevExpress.XtraGrid.Columns.GridColumn gADC;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repINT;
        private DevExpress.XtraGrid.Columns.GridColumn gVALUE;
    }
}
