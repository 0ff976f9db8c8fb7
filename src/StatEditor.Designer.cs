namespace DisplayConfigure
{
    partial class StatEditor
    {
        /// <summary> 
        /// Требуется переменная конструктора.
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
            this.xtStat = new DevExpress.XtraTab.XtraTabControl();
            this.page_1 = new DevExpress.XtraTab.XtraTabPage();
            this.pageStat1 = new DisplayConfigure.PageStat();
            this.page_2 = new DevExpress.XtraTab.XtraTabPage();
            this.pageStat2 = new DisplayConfigure.PageStat();
            this.page_3 = new DevExpress.XtraTab.XtraTabPage();
            this.pageStat3 = new DisplayConfigure.PageStat();
            this.page_4 = new DevExpress.XtraTab.XtraTabPage();
            this.pageStat4 = new DisplayConfigure.PageStat();
            this.page_5 = new DevExpress.XtraTab.XtraTabPage();
            this.pageStat5 = new DisplayConfigure.PageStat();
            this.page_6 = new DevExpress.XtraTab.XtraTabPage();
            this.pageStat6 = new DisplayConfigure.PageStat();
            this.page_7 = new DevExpress.XtraTab.XtraTabPage();
            this.pageStat7 = new DisplayConfigure.PageStat();
            this.page_8 = new DevExpress.XtraTab.XtraTabPage();
            this.pageStat8 = new DisplayConfigure.PageStat();
            ((System.ComponentModel.ISupportInitialize)(this.xtStat)).BeginInit();
            this.xtStat.SuspendLayout();
            this.page_1.SuspendLayout();
            this.page_2.SuspendLayout();
            this.page_3.SuspendLayout();
            this.page_4.SuspendLayout();
            this.page_5.SuspendLayout();
            this.page_6.SuspendLayout();
            this.page_7.SuspendLayout();
            this.page_8.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtStat
            // 
            this.xtStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtStat.Location = new System.Drawing.Point(0, 0);
            this.xtStat.Name = "xtStat";
            this.xtStat.SelectedTabPage = this.page_1;
            this.xtStat.Size = new System.Drawing.Size(805, 445);
            this.xtStat.TabIndex = 2;
            this.xtStat.TabMiddleClickFiringMode = DevExpress.XtraTab.TabMiddleClickFiringMode.None;
            this.xtStat.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.page_1,
            this.page_2,
            this.page_3,
            this.page_4,
            this.page_5,
            this.page_6,
            this.page_7,
            this.page_8});
            // 
            // page_1
            // 
            this.page_1.Controls.Add(this.pageStat1);
            this.page_1.Name = "page_1";
            this.page_1.Size = new System.Drawing.Size(803, 420);
            this.page_1.Text = "xtraTabPage1";
            // 
            // pageStat1
            // 
            this.pageStat1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageStat1.Location = new System.Drawing.Point(0, 0);
            this.pageStat1.Name = "pageStat1";
            this.pageStat1.Size = new System.Drawing.Size(803, 420);
            this.pageStat1.TabIndex = 0;
            // 
            // page_2
            // 
            this.page_2.Controls.Add(this.pageStat2);
            this.page_2.Name = "page_2";
            this.page_2.Size = new System.Drawing.Size(704, 345);
            this.page_2.Text = "xtraTabPage2";
            // 
            // pageStat2
            // 
            this.pageStat2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageStat2.Location = new System.Drawing.Point(0, 0);
            this.pageStat2.Name = "pageStat2";
            this.pageStat2.Size = new System.Drawing.Size(704, 345);
            this.pageStat2.TabIndex = 1;
            // 
            // page_3
            // 
            this.page_3.Controls.Add(this.pageStat3);
            this.page_3.Name = "page_3";
            this.page_3.Size = new System.Drawing.Size(704, 345);
            this.page_3.Text = "xtraTabPage3";
            // 
            // pageStat3
            // 
            this.pageStat3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageStat3.Location = new System.Drawing.Point(0, 0);
            this.pageStat3.Name = "pageStat3";
            this.pageStat3.Size = new System.Drawing.Size(704, 345);
            this.pageStat3.TabIndex = 1;
            // 
            // page_4
            // 
            this.page_4.Controls.Add(this.pageStat4);
            this.page_4.Name = "page_4";
            this.page_4.Size = new System.Drawing.Size(704, 345);
            this.page_4.Text = "xtraTabPage4";
            // 
            // pageStat4
            // 
            this.pageStat4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageStat4.Location = new System.Drawing.Point(0, 0);
            this.pageStat4.Name = "pageStat4";
            this.pageStat4.Size = new System.Drawing.Size(704, 345);
            this.pageStat4.TabIndex = 1;
            // 
            // page_5
            // 
            this.page_5.Controls.Add(this.pageStat5);
            this.page_5.Name = "page_5";
            this.page_5.Size = new System.Drawing.Size(704, 345);
            this.page_5.Text = "xtraTabPage5";
            // 
            // pageStat5
            // 
            this.pageStat5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageStat5.Location = new System.Drawing.Point(0, 0);
            this.pageStat5.Name = "pageStat5";
            this.pageStat5.Size = new System.Drawing.Size(704, 345);
            this.pageStat5.TabIndex = 1;
            // 
            // page_6
            // 
            this.page_6.Controls.Add(this.pageStat6);
            this.page_6.Name = "page_6";
            this.page_6.Size = new System.Drawing.Size(704, 345);
            this.page_6.Text = "xtraTabPage6";
            // 
            // pageStat6
            // 
            this.pageStat6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageStat6.Location = new System.Drawing.Point(0, 0);
            this.pageStat6.Name = "pageStat6";
            this.pageStat6.Size = new System.Drawing.Size(704, 345);
            this.pageStat6.TabIndex = 1;
            // 
            // page_7
            // 
            this.page_7.Controls.Add(this.pageStat7);
            this.page_7.Name = "page_7";
            this.page_7.Size = new System.Drawing.Size(704, 345);
            this.page_7.Text = "xtraTabPage7";
            // 
            // pageStat7
            // 
            this.pageStat7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageStat7.Location = new System.Drawing.Point(0, 0);
            this.pageStat7.Name = "pageStat7";
            this.pageStat7.Size = new System.Drawing.Size(704, 345);
            this.pageStat7.TabIndex = 1;
            // 
            // page_8
            // 
            this.page_8.Controls.Add(this.pageStat8);
            this.page_8.Name = "page_8";
            this.page_8.Size = new System.Drawing.Size(704, 345);
            this.page_8.Text = "xtraTabPage8";
            // 
            // pageStat8
            // 
            this.pageStat8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageStat8.Location = new System.Drawing.Point(0, 0);
            this.pageStat8.Name = "pageStat8";
            this.pageStat8.Size = new System.Drawing.Size(704, 345);
            this.pageStat8.TabIndex = 1;
            // 
            // StatEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtStat);
            this.Name = "StatEditor";
            this.Size = new System.Drawing.Size(805, 445);
            ((System.ComponentModel.ISupportInitialize)(this.xtStat)).EndInit();
            this.xtStat.ResumeLayout(false);
            this.page_1.ResumeLayout(false);
            this.page_2.ResumeLayout(false);
            this.page_3.ResumeLayout(false);
            this.page_4.ResumeLayout(false);
            this.page_5.ResumeLayout(false);
            this.page_6.ResumeLayout(false);
            this.page_7.ResumeLayout(false);
            this.page_8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
