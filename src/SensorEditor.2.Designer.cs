namespace DisplayConfigure
{
    partial class SensorEditor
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
            this.tabs = new DevExpress.XtraTab.XtraTabControl();
            this.page1 = new DevExpress.XtraTab.XtraTabPage();
            this.page2 = new DevExpress.XtraTab.XtraTabPage();
            this.page3 = new DevExpress.XtraTab.XtraTabPage();
            this.page4 = new DevExpress.XtraTab.XtraTabPage();
            this.scaleEditor = new DisplayConfigure.ScaleEditor();
            this.labDIVISOR = new DevExpress.XtraEditors.LabelControl();
            this.seSCALE_DIV = new DevExpress.XtraEditors.SpinEdit();
            this.labMAXVALUE = new DevExpress.XtraEditors.LabelControl();
            this.seSCALE_MAX = new DevExpress.XtraEditors.SpinEdit();
            this.labWARN_LEVEL = new DevExpress.XtraEditors.LabelControl();
            this.seALARM_PERCENT = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
            this.tabs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seSCALE_DIV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSCALE_MAX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seALARM_PERCENT.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabs
            // 
            this.tabs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabs.Location = new System.Drawing.Point(1, 27);
            this.tabs.Name = "tabs";
            this.tabs.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Far;
            this.tabs.SelectedTabPage = this.page1;
            this.tabs.Size = new System.Drawing.Size(433, 27);
            this.tabs.TabIndex = 3;
            this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.page1,
            this.page2,
            this.page3,
            this.page4});
            this.tabs.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tabs_SelectedPageChanging);
            // 
            // page1
            // 
            this.page1.ImageOptions.Image = global::DisplayConfigure.Properties.Resources._2_D1;
            this.page1.Name = "page1";
            this.page1.Size = new System.Drawing.Size(427, 0);
            this.page1.Text = "Датчик";
            // 
            // page2
            // 
            this.page2.ImageOptions.Image = global::DisplayConfigure.Properties.Resources._2_D2;
            this.page2.Name = "page2";
            this.page2.Size = new System.Drawing.Size(427, 0);
            this.page2.Text = "Датчик";
            // 
            // page3
            // 
            this.page3.ImageOptions.Image = global::DisplayConfigure.Properties.Resources._2_D3;
            this.page3.Name = "page3";
            this.page3.Size = new System.Drawing.Size(427, 0);
            this.page3.Text = "Датчик";
            // 
            // page4
            // 
            this.page4.ImageOptions.Image = global::DisplayConfigure.Properties.Resources._2_D4;
            this.page4.Name = "page4";
            this.page4.Size = new System.Drawing.Size(427, 0);
            this.page4.Text = "Датчик";
            // 
            // scaleEditor
            // 
            this.scaleEditor.AccessibleRole = System.Windows.Forms.AccessibleRole.OutlineButton;
            this.scaleEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scaleEditor.Location = new System.Drawing.Point(3, 56);
            this.scaleEditor.Name = "scaleEditor";
            this.scaleEditor.Size = new System.Drawing.Size(350, 269);
            this.scaleEditor.TabIndex = 0;
            this.scaleEditor.Load += new System.EventHandler(this.scaleEditor_Load);
            // 
            // labDIVISOR
            // 
            this.labDIVISOR.Appearance.Options.UseTextOptions = true;
            this.labDIVISOR.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labDIVISOR.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labDIVISOR.Location = new System.Drawing.Point(7, 8);
            this.labDIVISOR.Name = "labDIVISOR";
            this.labDIVISOR.Size = new System.Drawing.Size(50, 13);
            this.labDIVISOR.TabIndex = 23;
            this.labDIVISOR.Text = "Делитель";
            // 
            // seSCALE_DIV
            // 
            this.seSCALE_DIV.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seSCALE_DIV.Location = new System.Drawing.Point(60, 5);
            this.seSCALE_DIV.Name = "seSCALE_DIV";
            this.seSCALE_DIV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSCALE_DIV.Properties.IsFloatValue = false;
            this.seSCALE_DIV.Properties.Mask.EditMask = "N00";
            this.seSCALE_DIV.Properties.MaxValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.seSCALE_DIV.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seSCALE_DIV.Size = new System.Drawing.Size(56, 20);
            this.seSCALE_DIV.TabIndex = 0;
            // 
            // labMAXVALUE
            // 
            this.labMAXVALUE.Appearance.Options.UseTextOptions = true;
            this.labMAXVALUE.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labMAXVALUE.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labMAXVALUE.Location = new System.Drawing.Point(122, 8);
            this.labMAXVALUE.Name = "labMAXVALUE";
            this.labMAXVALUE.Size = new System.Drawing.Size(80, 13);
            this.labMAXVALUE.TabIndex = 21;
            this.labMAXVALUE.Text = "Макс. значение";
            // 
            // seSCALE_MAX
            // 
            this.seSCALE_MAX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSCALE_MAX.Location = new System.Drawing.Point(204, 5);
            this.seSCALE_MAX.Name = "seSCALE_MAX";
            this.seSCALE_MAX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSCALE_MAX.Size = new System.Drawing.Size(56, 20);
            this.seSCALE_MAX.TabIndex = 1;
            // 
            // labWARN_LEVEL
            // 
            this.labWARN_LEVEL.Location = new System.Drawing.Point(267, 8);
            this.labWARN_LEVEL.Name = "labWARN_LEVEL";
            this.labWARN_LEVEL.Size = new System.Drawing.Size(107, 13);
            this.labWARN_LEVEL.TabIndex = 25;
            this.labWARN_LEVEL.Text = "Уровень предупр, %";
            // 
            // seALARM_PERCENT
            // 
            this.seALARM_PERCENT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seALARM_PERCENT.Location = new System.Drawing.Point(376, 5);
            this.seALARM_PERCENT.Name = "seALARM_PERCENT";
            this.seALARM_PERCENT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seALARM_PERCENT.Properties.IsFloatValue = false;
            this.seALARM_PERCENT.Properties.Mask.EditMask = "N00";
            this.seALARM_PERCENT.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seALARM_PERCENT.Size = new System.Drawing.Size(56, 20);
            this.seALARM_PERCENT.TabIndex = 2;
            this.seALARM_PERCENT.ToolTip = "0 - предупреждения выключены";
            // 
            // SensorEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scaleEditor);
            this.Controls.Add(this.labWARN_LEVEL);
            this.Controls.Add(this.seALARM_PERCENT);
            this.Controls.Add(this.labDIVISOR);
            this.Controls.Add(this.seSCALE_DIV);
            this.Controls.Add(this.labMAXVALUE);
            this.Controls.Add(this.seSCALE_MAX);
            this.Controls.Add(this.tabs);
            this.Name = "SensorEditor";
            this.Size = new System.Drawing.Size(434, 328);
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
            this.tabs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seSCALE_DIV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSCALE_MAX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seALARM_PERCENT.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraTab.XtraTabControl tabs;
        private DevExpress.XtraTab.XtraTabPage page1;
        private DevExpress.XtraTab.XtraTabPage page2;
        private DevExpress.XtraTab.XtraTabPage page3;
        private DevExpress.XtraTab.XtraTabPage page4;
        private DevExpress.XtraEditors.LabelControl labDIVISOR;
        private DevExpress.XtraEditors.LabelControl labMAXVALUE;
        public DevExpress.XtraEditors.SpinEdit seSCALE_DIV;
        public DevExpress.XtraEditors.SpinEdit seSCALE_MAX;
        public ScaleEditor scaleEditor;
        private DevExpress.XtraEditors.LabelControl labWARN_LEVEL;
        public DevExpress.XtraEditors.SpinEdit seALARM_PERCENT;
    }
}
