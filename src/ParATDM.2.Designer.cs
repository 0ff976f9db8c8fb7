namespace DisplayConfigure
{
    partial class ParATDM
    {
        private DevExpress.XtraTab.XtraTabControl xtPageControl;
        private DevExpress.XtraTab.XtraTabPage page_par_1;
        private DevExpress.XtraTab.XtraTabPage page_par_2;
        private DevExpress.XtraTab.XtraTabPage page_par_3;
        private DevExpress.XtraTab.XtraTabPage page_par_4;
        public PageATDM page_2;
        public PageATDM page_3;
        public PageATDM page_4;
        internal DevExpress.XtraEditors.GroupControl gcCOUNTERS_ATDM;
        private DevExpress.XtraEditors.SpinEdit se10;
        private DevExpress.XtraEditors.SpinEdit se9;
        private DevExpress.XtraEditors.LabelControl lab10;
        private DevExpress.XtraEditors.LabelControl lab9;
        private DevExpress.XtraEditors.LabelControl lab8;
        private DevExpress.XtraEditors.SpinEdit se8;
        private DevExpress.XtraEditors.LabelControl lab7;
        private DevExpress.XtraEditors.SpinEdit se7;
        private DevExpress.XtraEditors.LabelControl lab6;
        private DevExpress.XtraEditors.SpinEdit se6;
        private DevExpress.XtraEditors.LabelControl lab5;
        private DevExpress.XtraEditors.SpinEdit se5;
        private DevExpress.XtraEditors.LabelControl lab4;
        private DevExpress.XtraEditors.SpinEdit se4;
        private DevExpress.XtraEditors.LabelControl lab3;
        private DevExpress.XtraEditors.SpinEdit se3;
        private DevExpress.XtraEditors.LabelControl lab2;
        private DevExpress.XtraEditors.SpinEdit se2;
        private DevExpress.XtraEditors.LabelControl lab1;
        private DevExpress.XtraEditors.SpinEdit se1;
        public PageATDM page_1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.Label lbShablon;
        private DevExpress.XtraEditors.SimpleButton sbClear;
        private System.Windows.Forms.ComboBox cbWidgets;
        private DevExpress.XtraEditors.CheckEdit ceExtMode;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.xtPageControl = new DevExpress.XtraTab.XtraTabControl();
            this.page_par_1 = new DevExpress.XtraTab.XtraTabPage();
            this.page_1 = new DisplayConfigure.PageATDM();
            this.page_par_2 = new DevExpress.XtraTab.XtraTabPage();
            this.page_2 = new DisplayConfigure.PageATDM();
            this.page_par_3 = new DevExpress.XtraTab.XtraTabPage();
            this.page_3 = new DisplayConfigure.PageATDM();
            this.page_par_4 = new DevExpress.XtraTab.XtraTabPage();
            this.page_4 = new DisplayConfigure.PageATDM();
            this.gcCOUNTERS_ATDM = new DevExpress.XtraEditors.GroupControl();
            this.se10 = new DevExpress.XtraEditors.SpinEdit();
            this.se9 = new DevExpress.XtraEditors.SpinEdit();
            this.lab10 = new DevExpress.XtraEditors.LabelControl();
            this.lab9 = new DevExpress.XtraEditors.LabelControl();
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
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.ceExtMode = new DevExpress.XtraEditors.CheckEdit();
            this.cbWidgets = new System.Windows.Forms.ComboBox();
            this.sbClear = new DevExpress.XtraEditors.SimpleButton();
            this.lbShablon = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.xtPageControl)).BeginInit();
            this.xtPageControl.SuspendLayout();
            this.page_par_1.SuspendLayout();
            this.page_par_2.SuspendLayout();
            this.page_par_3.SuspendLayout();
            this.page_par_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCOUNTERS_ATDM)).BeginInit();
            this.gcCOUNTERS_ATDM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.se10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceExtMode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtPageControl
            // 
            this.xtPageControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtPageControl.Location = new System.Drawing.Point(0, 0);
            this.xtPageControl.Name = "xtPageControl";
            this.xtPageControl.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Center;
            this.xtPageControl.SelectedTabPage = this.page_par_1;
            this.xtPageControl.Size = new System.Drawing.Size(797, 441);
            this.xtPageControl.TabIndex = 0;
            this.xtPageControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.page_par_1,
            this.page_par_2,
            this.page_par_3,
            this.page_par_4});
            this.xtPageControl.Click += new System.EventHandler(this.xtPageControl_Click);
            // 
            // page_par_1
            // 
            this.page_par_1.Controls.Add(this.page_1);
            this.page_par_1.Name = "page_par_1";
            this.page_par_1.Size = new System.Drawing.Size(791, 413);
            this.page_par_1.Text = "Экран 1";
            // 
            // page_1
            // 
            this.page_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.page_1.Location = new System.Drawing.Point(0, 0);
            this.page_1.Name = "page_1";
            this.page_1.Size = new System.Drawing.Size(791, 270);
            this.page_1.TabIndex = 1;
            // 
            // page_par_2
            // 
            this.page_par_2.Controls.Add(this.page_2);
            this.page_par_2.Name = "page_par_2";
            this.page_par_2.Size = new System.Drawing.Size(791, 413);
            this.page_par_2.Text = "Экран 2";
            // 
            // page_2
            // 
            this.page_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.page_2.Location = new System.Drawing.Point(0, 0);
            this.page_2.Name = "page_2";
            this.page_2.Size = new System.Drawing.Size(791, 270);
            this.page_2.TabIndex = 0;
            // 
            // page_par_3
            // 
            this.page_par_3.Controls.Add(this.page_3);
            this.page_par_3.Name = "page_par_3";
            this.page_par_3.Size = new System.Drawing.Size(791, 413);
            this.page_par_3.Text = "Экран 3";
            // 
            // page_3
            // 
            this.page_3.Dock = System.Windows.Forms.DockStyle.Top;
            this.page_3.Location = new System.Drawing.Point(0, 0);
            this.page_3.Name = "page_3";
            this.page_3.Size = new System.Drawing.Size(791, 270);
            this.page_3.TabIndex = 0;
            // 
            // page_par_4
            // 
            this.page_par_4.Controls.Add(this.page_4);
            this.page_par_4.Name = "page_par_4";
            this.page_par_4.Size = new System.Drawing.Size(791, 413);
            this.page_par_4.Text = "Экран 4";
            // 
            // page_4
            // 
            this.page_4.Dock = System.Windows.Forms.DockStyle.Top;
            this.page_4.Location = new System.Drawing.Point(0, 0);
            this.page_4.Name = "page_4";
            this.page_4.Size = new System.Drawing.Size(791, 270);
            this.page_4.TabIndex = 0;
            // 
            // gcCOUNTERS_ATDM
            // 
            this.gcCOUNTERS_ATDM.Controls.Add(this.se10);
            this.gcCOUNTERS_ATDM.Controls.Add(this.se9);
            this.gcCOUNTERS_ATDM.Controls.Add(this.lab10);
            this.gcCOUNTERS_ATDM.Controls.Add(this.lab9);
            this.gcCOUNTERS_ATDM.Controls.Add(this.lab8);
            this.gcCOUNTERS_ATDM.Controls.Add(this.se8);
            this.gcCOUNTERS_ATDM.Controls.Add(this.lab7);
            this.gcCOUNTERS_ATDM.Controls.Add(this.se7);
            this.gcCOUNTERS_ATDM.Controls.Add(this.lab6);
            this.gcCOUNTERS_ATDM.Controls.Add(this.se6);
            this.gcCOUNTERS_ATDM.Controls.Add(this.lab5);
            this.gcCOUNTERS_ATDM.Controls.Add(this.se5);
            this.gcCOUNTERS_ATDM.Controls.Add(this.lab4);
            this.gcCOUNTERS_ATDM.Controls.Add(this.se4);
            this.gcCOUNTERS_ATDM.Controls.Add(this.lab3);
            this.gcCOUNTERS_ATDM.Controls.Add(this.se3);
            this.gcCOUNTERS_ATDM.Controls.Add(this.lab2);
            this.gcCOUNTERS_ATDM.Controls.Add(this.se2);
            this.gcCOUNTERS_ATDM.Controls.Add(this.lab1);
            this.gcCOUNTERS_ATDM.Controls.Add(this.se1);
            this.gcCOUNTERS_ATDM.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gcCOUNTERS_ATDM.Enabled = false;
            this.gcCOUNTERS_ATDM.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcCOUNTERS_ATDM.Location = new System.Drawing.Point(0, 359);
            this.gcCOUNTERS_ATDM.Name = "gcCOUNTERS_ATDM";
            this.gcCOUNTERS_ATDM.Size = new System.Drawing.Size(797, 82);
            this.gcCOUNTERS_ATDM.TabIndex = 3;
            this.gcCOUNTERS_ATDM.Text = "Импульсов на 1 литр";
            // 
            // se10
            // 
            this.se10.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.se10.Location = new System.Drawing.Point(716, 50);
            this.se10.Name = "se10";
            this.se10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se10.Properties.DisplayFormat.FormatString = "0.000";
            this.se10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se10.Size = new System.Drawing.Size(76, 20);
            this.se10.TabIndex = 19;
            // 
            // se9
            // 
            this.se9.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.se9.Location = new System.Drawing.Point(559, 50);
            this.se9.Name = "se9";
            this.se9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se9.Properties.DisplayFormat.FormatString = "0.000";
            this.se9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se9.Size = new System.Drawing.Size(76, 20);
            this.se9.TabIndex = 18;
            // 
            // lab10
            // 
            this.lab10.Location = new System.Drawing.Point(658, 53);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(58, 13);
            this.lab10.TabIndex = 17;
            this.lab10.Text = "Счетчик 10";
            // 
            // lab9
            // 
            this.lab9.Location = new System.Drawing.Point(501, 53);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(52, 13);
            this.lab9.TabIndex = 16;
            this.lab9.Text = "Счетчик 9";
            // 
            // lab8
            // 
            this.lab8.Location = new System.Drawing.Point(338, 53);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(52, 13);
            this.lab8.TabIndex = 15;
            this.lab8.Text = "Счетчик 8";
            // 
            // se8
            // 
            this.se8.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.se8.Location = new System.Drawing.Point(396, 50);
            this.se8.Name = "se8";
            this.se8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se8.Properties.DisplayFormat.FormatString = "0.000";
            this.se8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se8.Size = new System.Drawing.Size(76, 20);
            this.se8.TabIndex = 7;
            // 
            // lab7
            // 
            this.lab7.Location = new System.Drawing.Point(173, 53);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(52, 13);
            this.lab7.TabIndex = 13;
            this.lab7.Text = "Счетчик 7";
            // 
            // se7
            // 
            this.se7.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.se7.Location = new System.Drawing.Point(231, 50);
            this.se7.Name = "se7";
            this.se7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se7.Properties.DisplayFormat.FormatString = "0.000";
            this.se7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se7.Size = new System.Drawing.Size(76, 20);
            this.se7.TabIndex = 6;
            // 
            // lab6
            // 
            this.lab6.Location = new System.Drawing.Point(9, 53);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(52, 13);
            this.lab6.TabIndex = 11;
            this.lab6.Text = "Счетчик 6";
            // 
            // se6
            // 
            this.se6.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.se6.Location = new System.Drawing.Point(66, 50);
            this.se6.Name = "se6";
            this.se6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se6.Properties.DisplayFormat.FormatString = "0.000";
            this.se6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se6.Size = new System.Drawing.Size(74, 20);
            this.se6.TabIndex = 5;
            // 
            // lab5
            // 
            this.lab5.Location = new System.Drawing.Point(658, 27);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(52, 13);
            this.lab5.TabIndex = 9;
            this.lab5.Text = "Счетчик 5";
            // 
            // se5
            // 
            this.se5.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.se5.Location = new System.Drawing.Point(716, 24);
            this.se5.Name = "se5";
            this.se5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se5.Properties.DisplayFormat.FormatString = "0.000";
            this.se5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se5.Size = new System.Drawing.Size(76, 20);
            this.se5.TabIndex = 4;
            // 
            // lab4
            // 
            this.lab4.Location = new System.Drawing.Point(501, 27);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(52, 13);
            this.lab4.TabIndex = 7;
            this.lab4.Text = "Счетчик 4";
            // 
            // se4
            // 
            this.se4.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.se4.Location = new System.Drawing.Point(559, 24);
            this.se4.Name = "se4";
            this.se4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se4.Properties.DisplayFormat.FormatString = "0.000";
            this.se4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se4.Size = new System.Drawing.Size(76, 20);
            this.se4.TabIndex = 3;
            // 
            // lab3
            // 
            this.lab3.Location = new System.Drawing.Point(338, 27);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(52, 13);
            this.lab3.TabIndex = 5;
            this.lab3.Text = "Счетчик 3";
            // 
            // se3
            // 
            this.se3.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.se3.Location = new System.Drawing.Point(396, 24);
            this.se3.Name = "se3";
            this.se3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se3.Properties.DisplayFormat.FormatString = "0.000";
            this.se3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se3.Size = new System.Drawing.Size(76, 20);
            this.se3.TabIndex = 2;
            // 
            // lab2
            // 
            this.lab2.Location = new System.Drawing.Point(173, 27);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(52, 13);
            this.lab2.TabIndex = 3;
            this.lab2.Text = "Счетчик 2";
            // 
            // se2
            // 
            this.se2.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.se2.Location = new System.Drawing.Point(231, 24);
            this.se2.Name = "se2";
            this.se2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se2.Properties.DisplayFormat.FormatString = "0.000";
            this.se2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se2.Size = new System.Drawing.Size(76, 20);
            this.se2.TabIndex = 1;
            // 
            // lab1
            // 
            this.lab1.Location = new System.Drawing.Point(8, 27);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(52, 13);
            this.lab1.TabIndex = 1;
            this.lab1.Text = "Счетчик 1";
            // 
            // se1
            // 
            this.se1.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.se1.Location = new System.Drawing.Point(66, 24);
            this.se1.Name = "se1";
            this.se1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se1.Properties.DisplayFormat.FormatString = "0.000";
            this.se1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se1.Size = new System.Drawing.Size(74, 20);
            this.se1.TabIndex = 0;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Location = new System.Drawing.Point(4, 299);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.ceExtMode);
            this.splitContainerControl1.Panel1.Controls.Add(this.cbWidgets);
            this.splitContainerControl1.Panel1.Controls.Add(this.sbClear);
            this.splitContainerControl1.Panel1.Controls.Add(this.lbShablon);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl1.Size = new System.Drawing.Size(785, 54);
            this.splitContainerControl1.SplitterPosition = 766;
            this.splitContainerControl1.TabIndex = 4;
            // 
            // ceExtMode
            // 
            this.ceExtMode.Location = new System.Drawing.Point(625, 30);
            this.ceExtMode.Name = "ceExtMode";
            this.ceExtMode.Properties.Caption = "Расширенный режим";
            this.ceExtMode.Size = new System.Drawing.Size(132, 19);
            this.ceExtMode.TabIndex = 9;
            this.ceExtMode.CheckedChanged += new System.EventHandler(this.ceExtMode_CheckedChanged);
            // 
            // cbWidgets
            // 
            this.cbWidgets.FormattingEnabled = true;
            this.cbWidgets.Items.AddRange(new object[] {
            "Большая шкала",
            "2 средние шкалы",
            "4 плитки",
            "6 строк",
            "Средняя шкала + 2 плитки",
            "2 плитки + 3 строки"});
            this.cbWidgets.Location = new System.Drawing.Point(5, 30);
            this.cbWidgets.Name = "cbWidgets";
            this.cbWidgets.Size = new System.Drawing.Size(194, 21);
            this.cbWidgets.TabIndex = 8;
            this.cbWidgets.Text = "Шаблоны";
            this.cbWidgets.SelectedIndexChanged += new System.EventHandler(this.cbWidgets_SelectedIndexChanged);
            // 
            // sbClear
            // 
            this.sbClear.Location = new System.Drawing.Point(246, 30);
            this.sbClear.Name = "sbClear";
            this.sbClear.Size = new System.Drawing.Size(166, 20);
            this.sbClear.TabIndex = 7;
            this.sbClear.Text = "Очистить текущую таблицу";
            this.sbClear.Click += new System.EventHandler(this.sbClear_Click);
            // 
            // lbShablon
            // 
            this.lbShablon.AutoSize = true;
            this.lbShablon.Location = new System.Drawing.Point(3, 10);
            this.lbShablon.Name = "lbShablon";
            this.lbShablon.Size = new System.Drawing.Size(153, 13);
            this.lbShablon.TabIndex = 6;
            this.lbShablon.Text = "Предустановленный шаблон";
            // 
            // ParATDM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.gcCOUNTERS_ATDM);
            this.Controls.Add(this.xtPageControl);
            this.Name = "ParATDM";
            this.Size = new System.Drawing.Size(797, 441);
            ((System.ComponentModel.ISupportInitialize)(this.xtPageControl)).EndInit();
            this.xtPageControl.ResumeLayout(false);
            this.page_par_1.ResumeLayout(false);
            this.page_par_2.ResumeLayout(false);
            this.page_par_3.ResumeLayout(false);
            this.page_par_4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCOUNTERS_ATDM)).EndInit();
            this.gcCOUNTERS_ATDM.ResumeLayout(false);
            this.gcCOUNTERS_ATDM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.se10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceExtMode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
