namespace DisplayConfigure
{
    partial class FuncEditor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.xtFunc = new DevExpress.XtraTab.XtraTabControl();
            this.page_1 = new DevExpress.XtraTab.XtraTabPage();
            this.pageFunc1 = new DisplayConfigure.PageFunc();
            this.page_2 = new DevExpress.XtraTab.XtraTabPage();
            this.pageFunc2 = new DisplayConfigure.PageFunc();
            this.page_3 = new DevExpress.XtraTab.XtraTabPage();
            this.pageFunc3 = new DisplayConfigure.PageFunc();
            this.page_4 = new DevExpress.XtraTab.XtraTabPage();
            this.pageFunc4 = new DisplayConfigure.PageFunc();
            this.page_5 = new DevExpress.XtraTab.XtraTabPage();
            this.pageFunc5 = new DisplayConfigure.PageFunc();
            this.page_6 = new DevExpress.XtraTab.XtraTabPage();
            this.pageFunc6 = new DisplayConfigure.PageFunc();
            this.page_7 = new DevExpress.XtraTab.XtraTabPage();
            this.pageFunc7 = new DisplayConfigure.PageFunc();
            this.page_8 = new DevExpress.XtraTab.XtraTabPage();
            this.pageFunc8 = new DisplayConfigure.PageFunc();
            ((System.ComponentModel.ISupportInitialize)(this.xtFunc)).BeginInit();
            this.xtFunc.SuspendLayout();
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 318);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Test";
            // 
            // xtFunc
            // 
            this.xtFunc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtFunc.Location = new System.Drawing.Point(0, 0);
            this.xtFunc.Name = "xtFunc";
            this.xtFunc.SelectedTabPage = this.page_1;
            this.xtFunc.Size = new System.Drawing.Size(706, 370);
            this.xtFunc.TabIndex = 1;
            this.xtFunc.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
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
            this.page_1.Controls.Add(this.pageFunc1);
            this.page_1.Name = "page_1";
            this.page_1.Size = new System.Drawing.Size(700, 342);
            this.page_1.Text = "xtraTabPage1";
            // 
            // pageFunc1
            // 
            this.pageFunc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageFunc1.Location = new System.Drawing.Point(0, 0);
            this.pageFunc1.Name = "pageFunc1";
            this.pageFunc1.Size = new System.Drawing.Size(700, 342);
            this.pageFunc1.TabIndex = 2;
            // 
            // page_2
            // 
            this.page_2.Controls.Add(this.pageFunc2);
            this.page_2.Name = "page_2";
            this.page_2.Size = new System.Drawing.Size(700, 342);
            this.page_2.Text = "xtraTabPage2";
            // 
            // pageFunc2
            // 
            this.pageFunc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageFunc2.Location = new System.Drawing.Point(0, 0);
            this.pageFunc2.Name = "pageFunc2";
            this.pageFunc2.Size = new System.Drawing.Size(700, 342);
            this.pageFunc2.TabIndex = 3;
            // 
            // page_3
            // 
            this.page_3.Controls.Add(this.pageFunc3);
            this.page_3.Name = "page_3";
            this.page_3.Size = new System.Drawing.Size(700, 342);
            this.page_3.Text = "xtraTabPage3";
            // 
            // pageFunc3
            // 
            this.pageFunc3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageFunc3.Location = new System.Drawing.Point(0, 0);
            this.pageFunc3.Name = "pageFunc3";
            this.pageFunc3.Size = new System.Drawing.Size(700, 342);
            this.pageFunc3.TabIndex = 4;
            // 
            // page_4
            // 
            this.page_4.Controls.Add(this.pageFunc4);
            this.page_4.Name = "page_4";
            this.page_4.Size = new System.Drawing.Size(700, 342);
            this.page_4.Text = "xtraTabPage4";
            // 
            // pageFunc4
            // 
            this.pageFunc4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageFunc4.Location = new System.Drawing.Point(0, 0);
            this.pageFunc4.Name = "pageFunc4";
            this.pageFunc4.Size = new System.Drawing.Size(700, 342);
            this.pageFunc4.TabIndex = 4;
            // 
            // page_5
            // 
            this.page_5.Controls.Add(this.pageFunc5);
            this.page_5.Name = "page_5";
            this.page_5.Size = new System.Drawing.Size(700, 342);
            this.page_5.Text = "xtraTabPage5";
            // 
            // pageFunc5
            // 
            this.pageFunc5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageFunc5.Location = new System.Drawing.Point(0, 0);
            this.pageFunc5.Name = "pageFunc5";
            this.pageFunc5.Size = new System.Drawing.Size(700, 342);
            this.pageFunc5.TabIndex = 4;
            // 
            // page_6
            // 
            this.page_6.Controls.Add(this.pageFunc6);
            this.page_6.Name = "page_6";
            this.page_6.Size = new System.Drawing.Size(700, 342);
            this.page_6.Text = "xtraTabPage6";
            // 
            // pageFunc6
            // 
            this.pageFunc6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageFunc6.Location = new System.Drawing.Point(0, 0);
            this.pageFunc6.Name = "pageFunc6";
            this.pageFunc6.Size = new System.Drawing.Size(700, 342);
            this.pageFunc6.TabIndex = 4;
            // 
            // page_7
            // 
            this.page_7.Controls.Add(this.pageFunc7);
            this.page_7.Name = "page_7";
            this.page_7.Size = new System.Drawing.Size(700, 342);
            this.page_7.Text = "xtraTabPage7";
            // 
            // pageFunc7
            // 
            this.pageFunc7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageFunc7.Location = new System.Drawing.Point(0, 0);
            this.pageFunc7.Name = "pageFunc7";
            this.pageFunc7.Size = new System.Drawing.Size(700, 342);
            this.pageFunc7.TabIndex = 4;
            // 
            // page_8
            // 
            this.page_8.Controls.Add(this.pageFunc8);
            this.page_8.Name = "page_8";
            this.page_8.Size = new System.Drawing.Size(700, 342);
            this.page_8.Text = "xtraTabPage8";
            // 
            // pageFunc8
            // 
            this.pageFunc8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageFunc8.Location = new System.Drawing.Point(0, 0);
            this.pageFunc8.Name = "pageFunc8";
            this.pageFunc8.Size = new System.Drawing.Size(700, 342);
            this.pageFunc8.TabIndex = 4;
            this.pageFunc8.Load += new System.EventHandler(this.pageFunc8_Load);
            // 
            // FuncEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtFunc);
            this.Controls.Add(this.label1);
            this.Name = "FuncEditor";
            this.Size = new System.Drawing.Size(706, 370);
            ((System.ComponentModel.ISupportInitialize)(this.xtFunc)).EndInit();
            this.xtFunc.ResumeLayout(false);
            this.page_1.ResumeLayout(false);
            this.page_2.ResumeLayout(false);
            this.page_3.ResumeLayout(false);
            this.page_4.ResumeLayout(false);
            this.page_5.ResumeLayout(false);
            this.page_6.ResumeLayout(false);
            this.page_7.ResumeLayout(false);
            this.page_8.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraTab.XtraTabControl xtFunc;
        private DevExpress.XtraTab.XtraTabPage page_1;
        private DevExpress.XtraTab.XtraTabPage page_2;
        private DevExpress.XtraTab.XtraTabPage page_3;
        private DevExpress.XtraTab.XtraTabPage page_4;
        private DevExpress.XtraTab.XtraTabPage page_5;
        private DevExpress.XtraTab.XtraTabPage page_6;
        private DevExpress.XtraTab.XtraTabPage page_7;
        private DevExpress.XtraTab.XtraTabPage page_8;
        private PageFunc pageFunc1;
        private PageFunc pageFunc2;
        private PageFunc pageFunc3;
        private PageFunc pageFunc4;
        private PageFunc pageFunc5;
        private PageFunc pageFunc6;
        private PageFunc pageFunc7;
        private PageFunc pageFunc8;
    }
}
