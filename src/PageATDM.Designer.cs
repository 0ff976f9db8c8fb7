namespace DisplayConfigure
{
    partial class PageATDM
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
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.bsPar = new System.Windows.Forms.BindingSource(this.components);
            this.gvPar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gName_Param = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gType_Param = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gSub_Param = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gFunction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gType_Design = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gColors_Design = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gX_begin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gY_begin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gAlign_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gAlign_Value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gScale_min = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gScale_max = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gPorog = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gCondition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gMax_digit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gPrecision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repNAME = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repTYPE = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repFunction = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repType_Design = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repAlign = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repCond = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNAME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTYPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repType_Design)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAlign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCond)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.Cursor = System.Windows.Forms.Cursors.Default;
            this.grid.DataSource = this.bsPar;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.MainView = this.gvPar;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repNAME,
            this.repTYPE,
            this.repFunction,
            this.repType_Design,
            this.repAlign,
            this.repCond});
            this.grid.Size = new System.Drawing.Size(795, 270);
            this.grid.TabIndex = 0;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPar});
            // 
            // gvPar
            // 
            this.gvPar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gName_Param,
            this.gType_Param,
            this.gSub_Param,
            this.gFunction,
            this.gType_Design,
            this.gColors_Design,
            this.gX_begin,
            this.gY_begin,
            this.gWidth,
            this.gAlign_Name,
            this.gAlign_Value,
            this.gScale_min,
            this.gScale_max,
            this.gPorog,
            this.gCondition,
            this.gMax_digit,
            this.gPrecision});
            this.gvPar.GridControl = this.grid;
            this.gvPar.Name = "gvPar";
            this.gvPar.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gvPar.OptionsCustomization.AllowColumnMoving = false;
            this.gvPar.OptionsCustomization.AllowFilter = false;
            this.gvPar.OptionsCustomization.AllowGroup = false;
            this.gvPar.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvPar.OptionsCustomization.AllowSort = false;
            this.gvPar.OptionsView.ShowGroupPanel = false;
            this.gvPar.OptionsView.ShowIndicator = false;
            this.gvPar.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvPar_CellValueChanging);
            // 
            // gName_Param
            // 
            this.gName_Param.AppearanceHeader.Options.UseTextOptions = true;
            this.gName_Param.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gName_Param.Caption = "Название";
            this.gName_Param.ColumnEdit = this.repNAME;
            this.gName_Param.FieldName = "Name_Param";
            this.gName_Param.Name = "gName_Param";
            this.gName_Param.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gName_Param.OptionsFilter.AllowAutoFilter = false;
            this.gName_Param.OptionsFilter.AllowFilter = false;
            this.gName_Param.ToolTip = "Название параметра на экране (до 21 символа)";
            this.gName_Param.Visible = true;
            this.gName_Param.VisibleIndex = 0;
            this.gName_Param.Width = 120;
            // 
            // gType_Param
            // 
            this.gType_Param.AppearanceHeader.Options.UseTextOptions = true;
            this.gType_Param.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gType_Param.Caption = "Параметр";
            this.gType_Param.ColumnEdit = this.repTYPE;
            this.gType_Param.FieldName = "Type_Param";
            this.gType_Param.Name = "gType_Param";
            this.gType_Param.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gType_Param.OptionsFilter.AllowAutoFilter = false;
            this.gType_Param.OptionsFilter.AllowFilter = false;
            this.gType_Param.ToolTip = "Отображаемый параметр";
            this.gType_Param.Visible = true;
            this.gType_Param.VisibleIndex = 1;
            this.gType_Param.Width = 140;
            // 
            // gSub_Param
            // 
            this.gSub_Param.AppearanceHeader.Options.UseTextOptions = true;
            this.gSub_Param.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gSub_Param.Caption = "Номер";
            this.gSub_Param.FieldName = "Sub_Param";
            this.gSub_Param.Name = "gSub_Param";
            this.gSub_Param.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gSub_Param.OptionsFilter.AllowAutoFilter = false;
            this.gSub_Param.OptionsFilter.AllowFilter = false;
            this.gSub_Param.ToolTip = "Номер параметра";
            this.gSub_Param.Visible = true;
            this.gSub_Param.VisibleIndex = 2;
            this.gSub_Param.Width = 40;
            // 
            // gFunction
            // 
            this.gFunction.AppearanceHeader.Options.UseTextOptions = true;
            this.gFunction.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gFunction.Caption = "Функция";
            this.gFunction.ColumnEdit = this.repFunction;
            this.gFunction.FieldName = "Function";
            this.gFunction.Name = "gFunction";
            this.gFunction.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gFunction.OptionsFilter.AllowAutoFilter = false;
            this.gFunction.OptionsFilter.AllowFilter = false;
            this.gFunction.ToolTip = "Функция, применяемая к значению";
            this.gFunction.Width = 70;
            // 
            // gType_Design
            // 
            this.gType_Design.AppearanceHeader.Options.UseTextOptions = true;
            this.gType_Design.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gType_Design.Caption = "Виджет";
            this.gType_Design.ColumnEdit = this.repType_Design;
            this.gType_Design.FieldName = "Type_Design";
            this.gType_Design.Name = "gType_Design";
            this.gType_Design.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gType_Design.OptionsFilter.AllowAutoFilter = false;
            this.gType_Design.OptionsFilter.AllowFilter = false;
            this.gType_Design.ToolTip = "Вид отображения";
            this.gType_Design.Visible = true;
            this.gType_Design.VisibleIndex = 3;
            this.gType_Design.Width = 90;
            // 
            // gColors_Design
            // 
            this.gColors_Design.AppearanceHeader.Options.UseTextOptions = true;
            this.gColors_Design.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gColors_Design.Caption = "Цвет";
            this.gColors_Design.FieldName = "Colors_Design";
            this.gColors_Design.Name = "gColors_Design";
            this.gColors_Design.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gColors_Design.OptionsFilter.AllowAutoFilter = false;
            this.gColors_Design.OptionsFilter.AllowFilter = false;
            this.gColors_Design.ToolTip = "Цветовая схема";
            this.gColors_Design.Visible = true;
            this.gColors_Design.VisibleIndex = 4;
            this.gColors_Design.Width = 40;
            // 
            // gX_begin
            // 
            this.gX_begin.AppearanceHeader.Options.UseTextOptions = true;
            this.gX_begin.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gX_begin.Caption = "X";
            this.gX_begin.FieldName = "X_begin";
            this.gX_begin.Name = "gX_begin";
            this.gX_begin.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gX_begin.OptionsFilter.AllowAutoFilter = false;
            this.gX_begin.OptionsFilter.AllowFilter = false;
            this.gX_begin.ToolTip = "Левый край на экране";
            this.gX_begin.Visible = true;
            this.gX_begin.VisibleIndex = 5;
            this.gX_begin.Width = 40;
            // 
            // gY_begin
            // 
            this.gY_begin.AppearanceHeader.Options.UseTextOptions = true;
            this.gY_begin.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gY_begin.Caption = "Y";
            this.gY_begin.FieldName = "Y_begin";
            this.gY_begin.Name = "gY_begin";
            this.gY_begin.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gY_begin.OptionsFilter.AllowAutoFilter = false;
            this.gY_begin.OptionsFilter.AllowFilter = false;
            this.gY_begin.ToolTip = "Верхний край на экране";
            this.gY_begin.Visible = true;
            this.gY_begin.VisibleIndex = 6;
            this.gY_begin.Width = 40;
            // 
            // gWidth
            // 
            this.gWidth.AppearanceHeader.Options.UseTextOptions = true;
            this.gWidth.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gWidth.Caption = "Ширина";
            this.gWidth.FieldName = "Width";
            this.gWidth.Name = "gWidth";
            this.gWidth.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gWidth.OptionsFilter.AllowAutoFilter = false;
            this.gWidth.OptionsFilter.AllowFilter = false;
            this.gWidth.ToolTip = "Ширина на экране";
            this.gWidth.Visible = true;
            this.gWidth.VisibleIndex = 7;
            this.gWidth.Width = 46;
            // 
            // gAlign_Name
            // 
            this.gAlign_Name.AppearanceHeader.Options.UseTextOptions = true;
            this.gAlign_Name.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gAlign_Name.Caption = "Назв.";
            this.gAlign_Name.ColumnEdit = this.repAlign;
            this.gAlign_Name.FieldName = "Align_Name";
            this.gAlign_Name.Name = "gAlign_Name";
            this.gAlign_Name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gAlign_Name.OptionsFilter.AllowAutoFilter = false;
            this.gAlign_Name.OptionsFilter.AllowFilter = false;
            this.gAlign_Name.ToolTip = "Выравнивание названия";
            this.gAlign_Name.Visible = true;
            this.gAlign_Name.VisibleIndex = 8;
            this.gAlign_Name.Width = 70;
            // 
            // gAlign_Value
            // 
            this.gAlign_Value.AppearanceHeader.Options.UseTextOptions = true;
            this.gAlign_Value.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gAlign_Value.Caption = "Знач.";
            this.gAlign_Value.ColumnEdit = this.repAlign;
            this.gAlign_Value.FieldName = "Align_Value";
            this.gAlign_Value.Name = "gAlign_Value";
            this.gAlign_Value.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gAlign_Value.OptionsFilter.AllowAutoFilter = false;
            this.gAlign_Value.OptionsFilter.AllowFilter = false;
            this.gAlign_Value.ToolTip = "Выравнивание значения";
            this.gAlign_Value.Visible = true;
            this.gAlign_Value.VisibleIndex = 9;
            this.gAlign_Value.Width = 70;
            // 
            // gScale_min
            // 
            this.gScale_min.AppearanceHeader.Options.UseTextOptions = true;
            this.gScale_min.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gScale_min.Caption = "Шкала, мин";
            this.gScale_min.FieldName = "Scale_min";
            this.gScale_min.Name = "gScale_min";
            this.gScale_min.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gScale_min.OptionsFilter.AllowAutoFilter = false;
            this.gScale_min.OptionsFilter.AllowFilter = false;
            this.gScale_min.ToolTip = "Минимальное значение шкалы";
            this.gScale_min.Visible = true;
            this.gScale_min.VisibleIndex = 10;
            this.gScale_min.Width = 60;
            // 
            // gScale_max
            // 
            this.gScale_max.AppearanceHeader.Options.UseTextOptions = true;
            this.gScale_max.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gScale_max.Caption = "Шкала, макс";
            this.gScale_max.FieldName = "Scale_max";
            this.gScale_max.Name = "gScale_max";
            this.gScale_max.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gScale_max.OptionsFilter.AllowAutoFilter = false;
            this.gScale_max.OptionsFilter.AllowFilter = false;
            this.gScale_max.ToolTip = "Максимальное значение шкалы";
            this.gScale_max.Visible = true;
            this.gScale_max.VisibleIndex = 11;
            this.gScale_max.Width = 64;
            // 
            // gPorog
            // 
            this.gPorog.AppearanceHeader.Options.UseTextOptions = true;
            this.gPorog.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gPorog.Caption = "Порог, %";
            this.gPorog.FieldName = "Porog";
            this.gPorog.Name = "gPorog";
            this.gPorog.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gPorog.OptionsFilter.AllowAutoFilter = false;
            this.gPorog.OptionsFilter.AllowFilter = false;
            this.gPorog.ToolTip = "Порог в процентах от разницы максимального и минимального значений";
            this.gPorog.Visible = true;
            this.gPorog.VisibleIndex = 12;
            this.gPorog.Width = 54;
            // 
            // gCondition
            // 
            this.gCondition.AppearanceHeader.Options.UseTextOptions = true;
            this.gCondition.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gCondition.Caption = "Условие";
            this.gCondition.ColumnEdit = this.repCond;
            this.gCondition.FieldName = "Condition";
            this.gCondition.Name = "gCondition";
            this.gCondition.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gCondition.OptionsFilter.AllowAutoFilter = false;
            this.gCondition.OptionsFilter.AllowFilter = false;
            this.gCondition.ToolTip = "Условие срабатывания относительно порога";
            this.gCondition.Visible = true;
            this.gCondition.VisibleIndex = 13;
            this.gCondition.Width = 55;
            // 
            // gMax_digit
            // 
            this.gMax_digit.AppearanceHeader.Options.UseTextOptions = true;
            this.gMax_digit.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gMax_digit.Caption = "Цифр";
            this.gMax_digit.FieldName = "Max_digit";
            this.gMax_digit.Name = "gMax_digit";
            this.gMax_digit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gMax_digit.OptionsFilter.AllowAutoFilter = false;
            this.gMax_digit.OptionsFilter.AllowFilter = false;
            this.gMax_digit.ToolTip = "Число цифр значения";
            this.gMax_digit.Visible = true;
            this.gMax_digit.VisibleIndex = 14;
            this.gMax_digit.Width = 40;
            // 
            // gPrecision
            // 
            this.gPrecision.AppearanceHeader.Options.UseTextOptions = true;
            this.gPrecision.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gPrecision.Caption = "Точность";
            this.gPrecision.FieldName = "Precision";
            this.gPrecision.Name = "gPrecision";
            this.gPrecision.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gPrecision.OptionsFilter.AllowAutoFilter = false;
            this.gPrecision.OptionsFilter.AllowFilter = false;
            this.gPrecision.ToolTip = "Знаков после запятой";
            this.gPrecision.Visible = true;
            this.gPrecision.VisibleIndex = 15;
            this.gPrecision.Width = 54;
            // 
            // repNAME
            // 
            this.repNAME.AutoHeight = false;
            this.repNAME.MaxLength = 21;
            this.repNAME.Name = "repNAME";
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
            // repFunction
            // 
            this.repFunction.AutoHeight = false;
            this.repFunction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repFunction.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Function")});
            this.repFunction.DisplayMember = "Name";
            this.repFunction.Name = "repFunction";
            this.repFunction.NullText = " ";
            this.repFunction.ShowFooter = false;
            this.repFunction.ShowHeader = false;
            this.repFunction.ValueMember = "ID";
            // 
            // repType_Design
            // 
            this.repType_Design.AutoHeight = false;
            this.repType_Design.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repType_Design.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Design")});
            this.repType_Design.DisplayMember = "Name";
            this.repType_Design.Name = "repType_Design";
            this.repType_Design.NullText = " ";
            this.repType_Design.ShowFooter = false;
            this.repType_Design.ShowHeader = false;
            this.repType_Design.ValueMember = "ID";
            // 
            // repAlign
            // 
            this.repAlign.AutoHeight = false;
            this.repAlign.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repAlign.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Align")});
            this.repAlign.DisplayMember = "Name";
            this.repAlign.Name = "repAlign";
            this.repAlign.NullText = " ";
            this.repAlign.ShowFooter = false;
            this.repAlign.ShowHeader = false;
            this.repAlign.ValueMember = "ID";
            // 
            // repCond
            // 
            this.repCond.AutoHeight = false;
            this.repCond.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCond.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Cond")});
            this.repCond.DisplayMember = "Name";
            this.repCond.Name = "repCond";
            this.repCond.NullText = " ";
            this.repCond.ShowFooter = false;
            this.repCond.ShowHeader = false;
            this.repCond.ValueMember = "ID";
            // 
            // PageATDM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grid);
            this.Name = "PageATDM";
            this.Size = new System.Drawing.Size(795, 270);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNAME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTYPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repType_Design)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAlign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCond)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grid;
        private System.Windows.Forms.BindingSource bsPar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPar;
        private DevExpress.XtraGrid.Columns.GridColumn gName_Param;
        private DevExpress.XtraGrid.Columns.GridColumn gType_Param;
        private DevExpress.XtraGrid.Columns.GridColumn gSub_Param;
        private DevExpress.XtraGrid.Columns.GridColumn gFunction;
        private DevExpress.XtraGrid.Columns.GridColumn gType_Design;
        private DevExpress.XtraGrid.Columns.GridColumn gColors_Design;
        private DevExpress.XtraGrid.Columns.GridColumn gX_begin;
        private DevExpress.XtraGrid.Columns.GridColumn gY_begin;
        private DevExpress.XtraGrid.Columns.GridColumn gWidth;
        private DevExpress.XtraGrid.Columns.GridColumn gAlign_Name;
        private DevExpress.XtraGrid.Columns.GridColumn gAlign_Value;
        private DevExpress.XtraGrid.Columns.GridColumn gScale_min;
        private DevExpress.XtraGrid.Columns.GridColumn gScale_max;
        private DevExpress.XtraGrid.Columns.GridColumn gPorog;
        private DevExpress.XtraGrid.Columns.GridColumn gCondition;
        private DevExpress.XtraGrid.Columns.GridColumn gMax_digit;
        private DevExpress.XtraGrid.Columns.GridColumn gPrecision;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repNAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repTYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repFunction;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repType_Design;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repAlign;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCond;
    }
}
