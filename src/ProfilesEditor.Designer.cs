namespace DisplayConfigure
{
    partial class ProfilesEditor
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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPROFILES = new DevExpress.XtraTab.XtraTabControl();
            this.pagePROFILE_1 = new DevExpress.XtraTab.XtraTabPage();
            this.profileEditor1 = new DisplayConfigure.ProfileEditor();
            this.pagePROFILE_2 = new DevExpress.XtraTab.XtraTabPage();
            this.profileEditor2 = new DisplayConfigure.ProfileEditor();
            this.pagePROFILE_3 = new DevExpress.XtraTab.XtraTabPage();
            this.profileEditor3 = new DisplayConfigure.ProfileEditor();
            ((System.ComponentModel.ISupportInitialize)(this.tabPROFILES)).BeginInit();
            this.tabPROFILES.SuspendLayout();
            this.pagePROFILE_1.SuspendLayout();
            this.pagePROFILE_2.SuspendLayout();
            this.pagePROFILE_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPROFILES
            // 
            this.tabPROFILES.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPROFILES.Location = new System.Drawing.Point(0, 0);
            this.tabPROFILES.Name = "tabPROFILES";
            this.tabPROFILES.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Far;
            this.tabPROFILES.SelectedTabPage = this.pagePROFILE_1;
            this.tabPROFILES.Size = new System.Drawing.Size(783, 614);
            this.tabPROFILES.TabIndex = 13;
            this.tabPROFILES.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pagePROFILE_1,
            this.pagePROFILE_2,
            this.pagePROFILE_3});
            // 
            // pagePROFILE_1
            // 
            this.pagePROFILE_1.Controls.Add(this.profileEditor1);
            this.pagePROFILE_1.Image = global::DisplayConfigure.Properties.Resources._1;
            this.pagePROFILE_1.Name = "pagePROFILE_1";
            this.pagePROFILE_1.Size = new System.Drawing.Size(777, 582);
            this.pagePROFILE_1.Text = "Профиль ";
            this.pagePROFILE_1.Tooltip = "Профиль 1";
            // 
            // profileEditor1
            // 
            this.profileEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profileEditor1.IsReadOnly = true;
            this.profileEditor1.IsReadOnlyData = true;
            this.profileEditor1.Location = new System.Drawing.Point(0, 0);
            this.profileEditor1.Name = "profileEditor1";
            this.profileEditor1.Size = new System.Drawing.Size(777, 582);
            this.profileEditor1.TabIndex = 1;
            // 
            // pagePROFILE_2
            // 
            this.pagePROFILE_2.Controls.Add(this.profileEditor2);
            this.pagePROFILE_2.Image = global::DisplayConfigure.Properties.Resources._2;
            this.pagePROFILE_2.Name = "pagePROFILE_2";
            this.pagePROFILE_2.Size = new System.Drawing.Size(777, 582);
            this.pagePROFILE_2.Text = "Профиль ";
            this.pagePROFILE_2.Tooltip = "Профиль 2";
            // 
            // profileEditor2
            // 
            this.profileEditor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profileEditor2.IsReadOnly = true;
            this.profileEditor2.IsReadOnlyData = false;
            this.profileEditor2.Location = new System.Drawing.Point(0, 0);
            this.profileEditor2.Name = "profileEditor2";
            this.profileEditor2.Size = new System.Drawing.Size(777, 582);
            this.profileEditor2.TabIndex = 2;
            // 
            // pagePROFILE_3
            // 
            this.pagePROFILE_3.Controls.Add(this.profileEditor3);
            this.pagePROFILE_3.Image = global::DisplayConfigure.Properties.Resources._3;
            this.pagePROFILE_3.Name = "pagePROFILE_3";
            this.pagePROFILE_3.Size = new System.Drawing.Size(777, 582);
            this.pagePROFILE_3.Text = "Профиль ";
            this.pagePROFILE_3.Tooltip = "Профиль 3";
            // 
            // profileEditor3
            // 
            this.profileEditor3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profileEditor3.IsReadOnly = false;
            this.profileEditor3.IsReadOnlyData = false;
            this.profileEditor3.Location = new System.Drawing.Point(0, 0);
            this.profileEditor3.Name = "profileEditor3";
            this.profileEditor3.Size = new System.Drawing.Size(777, 582);
            this.profileEditor3.TabIndex = 2;
            // 
            // ProfilesEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPROFILES);
            this.Name = "ProfilesEditor";
            this.Size = new System.Drawing.Size(783, 614);
            ((System.ComponentModel.ISupportInitialize)(this.tabPROFILES)).EndInit();
            this.tabPROFILES.ResumeLayout(false);
            this.pagePROFILE_1.ResumeLayout(false);
            this.pagePROFILE_2.ResumeLayout(false);
            this.pagePROFILE_3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabPROFILES;
        private DevExpress.XtraTab.XtraTabPage pagePROFILE_1;
        private ProfileEditor profileEditor1;
        private DevExpress.XtraTab.XtraTabPage pagePROFILE_2;
        private ProfileEditor profileEditor2;
        private DevExpress.XtraTab.XtraTabPage pagePROFILE_3;
        private ProfileEditor profileEditor3;
    }
}
