namespace DisplayConfigure {
  partial class ScalesEditor {
    /// <summary> 
    /// Обязательная переменная конструктора.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Код, автоматически созданный конструктором компонентов

    /// <summary> 
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent() {
      this.lkpSEL = new DevExpress.XtraEditors.LookUpEdit();
      this.tabSCALES = new DevExpress.XtraTab.XtraTabControl();
      this.pageSCALE_1 = new DevExpress.XtraTab.XtraTabPage();
      this.sensorEditor1 = new global::DisplayConfigure.SensorEditor();
      this.pageSCALE_2 = new DevExpress.XtraTab.XtraTabPage();
      this.sensorEditor2 = new global::DisplayConfigure.SensorEditor();
      this.pageSCALE_3 = new DevExpress.XtraTab.XtraTabPage();
      this.sensorEditor3 = new global::DisplayConfigure.SensorEditor();
      this.pageSCALE_4 = new DevExpress.XtraTab.XtraTabPage();
      this.sensorEditor4 = new global::DisplayConfigure.SensorEditor();
      this.btnSCALE_OPEN = new DevExpress.XtraEditors.SimpleButton();
      this.odlgCARLIST = new System.Windows.Forms.OpenFileDialog();
      ((System.ComponentModel.ISupportInitialize)(this.lkpSEL.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabSCALES)).BeginInit();
      this.tabSCALES.SuspendLayout();
      this.pageSCALE_1.SuspendLayout();
      this.pageSCALE_2.SuspendLayout();
      this.pageSCALE_3.SuspendLayout();
      this.pageSCALE_4.SuspendLayout();
      this.SuspendLayout();
      // 
      // lkpSEL
      // 
      this.lkpSEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
      this.lkpSEL.Location = new System.Drawing.Point(80, 4);
      this.lkpSEL.Name = "lkpSEL";
      this.lkpSEL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lkpSEL.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name1")});
      this.lkpSEL.Properties.DisplayMember = "Name";
      this.lkpSEL.Properties.NullText = "(не выбрано)";
      this.lkpSEL.Properties.ShowFooter = false;
      this.lkpSEL.Properties.ShowHeader = false;
      this.lkpSEL.Size = new System.Drawing.Size(383, 20);
      this.lkpSEL.TabIndex = 28;
      this.lkpSEL.EditValueChanged += new System.EventHandler(this.lkpSEL_EditValueChanged);
      // 
      // tabSCALES
      // 
      this.tabSCALES.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
      this.tabSCALES.Location = new System.Drawing.Point(1, 27);
      this.tabSCALES.Name = "tabSCALES";
      this.tabSCALES.SelectedTabPage = this.pageSCALE_1;
      this.tabSCALES.Size = new System.Drawing.Size(466, 446);
      this.tabSCALES.TabIndex = 26;
      this.tabSCALES.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageSCALE_1,
            this.pageSCALE_2,
            this.pageSCALE_3,
            this.pageSCALE_4});
      // 
      // pageSCALE_1
      // 
      this.pageSCALE_1.Controls.Add(this.sensorEditor1);
      this.pageSCALE_1.Name = "pageSCALE_1";
      this.pageSCALE_1.Size = new System.Drawing.Size(460, 418);
      this.pageSCALE_1.Text = "Шкала 1";
      // 
      // sensorEditor1
      // 
      this.sensorEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.sensorEditor1.Location = new System.Drawing.Point(0, 0);
      this.sensorEditor1.Name = "sensorEditor1";
      this.sensorEditor1.Size = new System.Drawing.Size(460, 418);
      this.sensorEditor1.TabIndex = 0;
      this.sensorEditor1.Load += new System.EventHandler(this.sensorEditor1_Load);
      // 
      // pageSCALE_2
      // 
      this.pageSCALE_2.Controls.Add(this.sensorEditor2);
      this.pageSCALE_2.Name = "pageSCALE_2";
      this.pageSCALE_2.Size = new System.Drawing.Size(460, 418);
      this.pageSCALE_2.Text = "Шкала 2";
      // 
      // sensorEditor2
      // 
      this.sensorEditor2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.sensorEditor2.Location = new System.Drawing.Point(0, 0);
      this.sensorEditor2.Name = "sensorEditor2";
      this.sensorEditor2.Size = new System.Drawing.Size(460, 418);
      this.sensorEditor2.TabIndex = 1;
      // 
      // pageSCALE_3
      // 
      this.pageSCALE_3.Controls.Add(this.sensorEditor3);
      this.pageSCALE_3.Name = "pageSCALE_3";
      this.pageSCALE_3.Size = new System.Drawing.Size(460, 418);
      this.pageSCALE_3.Text = "Шкала 3";
      // 
      // sensorEditor3
      // 
      this.sensorEditor3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.sensorEditor3.Location = new System.Drawing.Point(0, 0);
      this.sensorEditor3.Name = "sensorEditor3";
      this.sensorEditor3.Size = new System.Drawing.Size(460, 418);
      this.sensorEditor3.TabIndex = 1;
      // 
      // pageSCALE_4
      // 
      this.pageSCALE_4.Controls.Add(this.sensorEditor4);
      this.pageSCALE_4.Name = "pageSCALE_4";
      this.pageSCALE_4.Size = new System.Drawing.Size(460, 418);
      this.pageSCALE_4.Text = "Шкала 4";
      // 
      // sensorEditor4
      // 
      this.sensorEditor4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.sensorEditor4.Location = new System.Drawing.Point(0, 0);
      this.sensorEditor4.Name = "sensorEditor4";
      this.sensorEditor4.Size = new System.Drawing.Size(460, 418);
      this.sensorEditor4.TabIndex = 1;
      // 
      // btnSCALE_OPEN
      // 
      this.btnSCALE_OPEN.Location = new System.Drawing.Point(3, 3);
      this.btnSCALE_OPEN.Name = "btnSCALE_OPEN";
      this.btnSCALE_OPEN.Size = new System.Drawing.Size(75, 23);
      this.btnSCALE_OPEN.TabIndex = 27;
      this.btnSCALE_OPEN.Text = "Открыть";
      this.btnSCALE_OPEN.Click += new System.EventHandler(this.btnSCALE_OPEN_Click);
      // 
      // odlgCARLIST
      // 
      this.odlgCARLIST.Filter = "Файлы carlist (*.ini)|*.ini|Все файлы (*.*)|*.*";
      // 
      // ScalesEditor
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.lkpSEL);
      this.Controls.Add(this.btnSCALE_OPEN);
      this.Controls.Add(this.tabSCALES);
      this.Name = "ScalesEditor";
      this.Size = new System.Drawing.Size(468, 475);
      this.Load += new System.EventHandler(this.ScalesEditor_Load);
      ((System.ComponentModel.ISupportInitialize)(this.lkpSEL.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabSCALES)).EndInit();
      this.tabSCALES.ResumeLayout(false);
      this.pageSCALE_1.ResumeLayout(false);
      this.pageSCALE_2.ResumeLayout(false);
      this.pageSCALE_3.ResumeLayout(false);
      this.pageSCALE_4.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.LookUpEdit lkpSEL;
    private DevExpress.XtraEditors.SimpleButton btnSCALE_OPEN;
    private DevExpress.XtraTab.XtraTabControl tabSCALES;
    private DevExpress.XtraTab.XtraTabPage pageSCALE_1;
    private SensorEditor sensorEditor1;
    private DevExpress.XtraTab.XtraTabPage pageSCALE_2;
    private SensorEditor sensorEditor2;
    private DevExpress.XtraTab.XtraTabPage pageSCALE_3;
    private SensorEditor sensorEditor3;
    private DevExpress.XtraTab.XtraTabPage pageSCALE_4;
    private SensorEditor sensorEditor4;
    private System.Windows.Forms.OpenFileDialog odlgCARLIST;
  }
}
