namespace DisplayConfigure
{
    partial class ConfigTKDM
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
            this.gcINPUT = new DevExpress.XtraEditors.GroupControl();
            this.rgINPUT = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gcINPUT)).BeginInit();
            this.gcINPUT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgINPUT.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcINPUT
            // 
            this.gcINPUT.Controls.Add(this.rgINPUT);
            this.gcINPUT.Location = new System.Drawing.Point(8, 8);
            this.gcINPUT.Name = "gcINPUT";
            this.gcINPUT.Size = new System.Drawing.Size(300, 58);
            this.gcINPUT.TabIndex = 0;
            this.gcINPUT.Text = "Вход";
            // 
            // rgINPUT
            // 
            this.rgINPUT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgINPUT.EditValue = 0;
            this.rgINPUT.Location = new System.Drawing.Point(2, 21);
            this.rgINPUT.Name = "rgINPUT";
            this.rgINPUT.Properties.Columns = 4;
            this.rgINPUT.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Нет"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Hz"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "IMP"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "N")});
            this.rgINPUT.Size = new System.Drawing.Size(296, 35);
            this.rgINPUT.TabIndex = 0;
            // 
            // ConfigTKDM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcINPUT);
            this.Name = "ConfigTKDM";
            this.Size = new System.Drawing.Size(1080, 437);
            ((System.ComponentModel.ISupportInitialize)(this.gcINPUT)).EndInit();
            this.gcINPUT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgINPUT.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gcINPUT;
        private DevExpress.XtraEditors.RadioGroup rgINPUT;
    }
}
