/*
 * Edits one group of 16 statuses in a grid and converts it to and from a fixed binary block and a
 * text listing. DataLoad parses the bytes into the shared list st and rebinds bsStat. DataSave and
 * DataSaveText read st and the group name box back out. The clear and example buttons rebuild st
 * with 16 numbered rows. DataSave and DataSaveText index st from 0 to 15, so DataLoad, the clear
 * button or Set_page_def has to have filled it before they are called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DisplayConfigure
{
    public class PageStat : BaseControl
    {
        /// <summary>
        /// Byte width of every name field in the block, used for both the group name and each
        /// status name.
        /// </summary>
        const Int32 STATUS_DESC_LEN = 22;
        /// <summary>
        /// Number of status records in one group; loading, saving and both table buttons each work
        /// on exactly this many rows.
        /// </summary>
        const Int32 STATUSES_IN_GROUPE = 16;
        private BindingSource bsStat;
        public DevExpress.XtraGrid.GridControl grid_Stat;
        public DevExpress.XtraGrid.Views.Grid.GridView gvStat;
        private DevExpress.XtraGrid.Columns.GridColumn g_Number;
        private DevExpress.XtraGrid.Columns.GridColumn g_ViewGroupe;
        private DevExpress.XtraGrid.Columns.GridColumn g_ViewTimer;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repFLOAT;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repItFloat;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Button butTableClear;
        private DevExpress.XtraGrid.Columns.GridColumn g_Descr;
        private SplitContainer splitContainer1;
        private TextBox teDescrGroupe;
        private Label label1;
        /// <summary>
        /// Rows shown in the grid through bsStat; an item's position matches its D_Number and its
        /// record slot in the binary block.
        /// </summary>
        internal List<StatItem> st = new List<StatItem>();
        /// <summary>
        /// Example rows that Set_page_def copies into the first slots of the table.
        /// </summary>
        public StatItem[] Def_Statuses =  new StatItem[]
        {
            new StatItem{Icon = 2, Bits = 3, DelayAlarm = 28800, DescrStatus = "Работа"}, // Градусник
            new StatItem{Icon = 0, Bits = 1, DelayAlarm = 0, DescrStatus = "Обед"},
            new StatItem{Icon = 4, Bits = 7, DelayAlarm = 600, DescrStatus = "Отдых"}, // Гаечный ключ
        };
        private Button butExample;
        private DevExpress.XtraGrid.Columns.GridColumn g_Inverse;
        private DevExpress.XtraGrid.Columns.GridColumn g_Icon;
        private DevExpress.XtraGrid.Columns.GridColumn g_DelayAlarm;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateTimeOffsetEdit repositoryItemDateTimeOffsetEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private RepositoryItemLookUpEdit repNoYes;
        private RepositoryItemLookUpEdit repIcon;

        public PageStat()
        {
            InitializeComponent();
            // Lookup for the yes/no columns: a stored 0 shows as "Нет" and a 1 as "Да".
            repNoYes.DataSource = new NameItem[2] { new NameItem(0, "Нет", TarType.None, 0), new NameItem(1, "Да", TarType.None, 0) };
            this.teDescrGroupe.Text = "Группа статусов 1";
             // Icon lookup keyed by the numeric Icon value; the IDs skip ranges (10 to 13, 17 to
             // 26), so a stored number outside this list has no name to show.
             repIcon.DataSource = new NameItem[]
            {
            new NameItem(0, "Без значка",TarType.None, 0),
            new NameItem(1, "Колонка",TarType.None, 0),
            new NameItem(2, "Градусник",TarType.None, 0),
            new NameItem(3, "Снежинка",TarType.None, 0),
            new NameItem(4, "Гаечный ключ",TarType.None, 0),
            new NameItem(5, "Вкл/Выкл",TarType.None, 0),
            new NameItem(6, "Местоположение",TarType.None, 0),
            new NameItem(7, "Галочка",TarType.None, 0),
            new NameItem(8, "Крестик",TarType.None, 0),
            new NameItem(9, "Запрет",TarType.None, 0),
            new NameItem(14, "Внимание",TarType.None, 0),
            new NameItem(15, "Плюс",TarType.None, 0),
            new NameItem(16, "Минус",TarType.None, 0),
            new NameItem(27, "Звезда",TarType.None, 0),
            new NameItem(28, "Шестеренка",TarType.None, 0),
            new NameItem(29, "Снимок",TarType.None, 0),
            new NameItem(30, "Карта",TarType.None, 0),
            new NameItem(31, "Утечка",TarType.None, 0),
            new NameItem(32, "Канистра",TarType.None, 0),
            };
        }
      
        /// <summary>
        /// Reads 4 header bytes, a 22-byte group name, then 16 records of 30 bytes each (icon byte,
        /// bits byte, 2 skipped bytes, 4-byte delay, 22-byte name), 4 + 22 + 16 × 30 = 506 bytes in
        /// all.
        /// </summary>
        internal void DataLoad(byte[] bufferResponse)
        {
            // The grid is detached before st is cleared and refilled.
            this.bsStat.DataSource = null;
            MemoryStream ms = new MemoryStream(bufferResponse);
            st.Clear();
            // Names are decoded with code page 1251, one byte per character.
            Encoding enc = Encoding.GetEncoding(1251);
            byte[] tmp = new byte[STATUS_DESC_LEN];
            // The first 4 bytes are read into tmp and discarded; DataSave writes zeros in their
            // place.
            ms.Read(tmp, 0, 4);
            ms.Read(tmp, 0, STATUS_DESC_LEN);
            // The zero bytes that pad a name go too (Trim() keeps them).
            string descr_group = (enc.GetString(tmp) ?? "").Trim('\0').Trim();
            teDescrGroupe.Text = descr_group;
            for (int i = 0; i < STATUSES_IN_GROUPE; i++)
            {
                StatItem new_st = new StatItem();
                new_st.D_Number = i;
                new_st.Icon = ms.ReadByte();
                new_st.Bits = ms.ReadByte();
                // Two bytes between the bits byte and the delay are skipped; DataSave writes zeros
                // there.
                ms.Read(tmp, 0, 2);
                ms.Read(tmp, 0, 4);
                // Decoded in the machine's byte order, the same order BitConverter.GetBytes uses
                // in DataSave.
                new_st.DelayAlarm = BitConverter.ToInt32(tmp, 0);
                ms.Read(tmp, 0, STATUS_DESC_LEN);
                new_st.DescrStatus = (enc.GetString(tmp) ?? "").Trim('\0').Trim();
                st.Add(new_st);
            }
            // Resetting through null makes the binding source re-read the same list object with
            // its new contents.
            this.bsStat.DataSource = null; 
            this.bsStat.DataSource = st;
        }

        /// <summary>
        /// Builds the 506-byte layout that DataLoad reads, from teDescrGroupe and the first 16
        /// items of st.
        /// </summary>
        internal byte[] DataSave()
        {
            // Формируем пакет для загрузки
            MemoryStream dataForExport = new MemoryStream();
            dataForExport.Write(new byte[4], 0, 4);
            // An empty group name becomes 22 zero bytes; any other name is handed to strToFix with
            // the same width.
            if (teDescrGroupe.Text.Length > 0)
            {
                dataForExport.strToFix(teDescrGroupe.Text, STATUS_DESC_LEN, false);
            }
            else dataForExport.Write(new byte[STATUS_DESC_LEN], 0, STATUS_DESC_LEN);

                for (int k = 0; k < STATUSES_IN_GROUPE; k++)
                {
                // The casts keep only the low 8 bits, so an Icon of 300 would be written as 44.
                dataForExport.WriteByte((Byte)st[k].Icon);
                dataForExport.WriteByte((Byte)st[k].Bits);
                dataForExport.Write(new byte[2], 0, 2);
                Byte[] data = BitConverter.GetBytes(st[k].DelayAlarm);
                dataForExport.Write(data, 0, data.Length);
                    // An empty status name is written as 22 zero bytes so every record keeps its
                    // 30-byte size.
                    if (String.IsNullOrEmpty(st[k].DescrStatus))
                    {
                    dataForExport.Write(new byte[STATUS_DESC_LEN], 0, STATUS_DESC_LEN);
                    }
                    else dataForExport.strToFix(st[k].DescrStatus, STATUS_DESC_LEN, false);
                }
            return dataForExport.ToArray();
        }

        /// <summary>
        /// After Set_page_def with number_group 1, this yields "Group[1]:Пример группы", then
        /// "Status=0:Работа,icon=2,Bits=3,DelayAlarm=28800", and so on for statuses 1 to 15.
        /// </summary>
        internal string DataSaveText(int number_group)
        {
            StringBuilder s = new StringBuilder();
            s.AppendLine(String.Format("Group[{0}]:{1}",number_group, teDescrGroupe.Text));
            for (int k = 0; k < STATUSES_IN_GROUPE; k++)
            {
                s.Append(String.Format("Status={0}:",k));
                // A status with no name still gets its line, with nothing between the colon and
                // ",icon=".
                if (!String.IsNullOrEmpty(st[k].DescrStatus))
                    s.Append(String.Format("{0}", st[k].DescrStatus));
                s.AppendLine(String.Format(",icon={0},Bits={1},DelayAlarm={2}",st[k].Icon, st[k].Bits, st[k].DelayAlarm));
            }
            return s.ToString();
        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Replaces the table with 16 blank rows numbered 0 to 15, so DataSave and DataSaveText
        /// still find 16 items.
        /// </summary>
        private void butTableClear_Click(object sender, EventArgs e)
        {
            teDescrGroupe.Text = "";
            st.Clear();
            for (int i = 0; i < STATUSES_IN_GROUPE; i++)
                st.Add(new StatItem { D_Number = i });
            this.bsStat.DataSource = null;
            this.bsStat.DataSource = st;
        }

        private void butExample_Click(object sender, EventArgs e)
        {
            Set_page_def();
        }

        /// <summary>
        /// Установка значения по умолчанию
        /// </summary>
        public void Set_page_def()
        {
            this.teDescrGroupe.Text = "Пример группы";
            st.Clear();
            // первую заполняем
            int poz = 0;
            // With three defaults, slots 0 to 2 take them and poz ends at 3.
            for (int i = 0; i < Def_Statuses.Length; i++)
            {
                StatItem new_st = new StatItem();
                new_st.D_Number = poz++;
                new_st.DescrStatus = Def_Statuses[i].DescrStatus;
                new_st.Bits = Def_Statuses[i].Bits;
                new_st.Icon = Def_Statuses[i].Icon;
                new_st.DelayAlarm = Def_Statuses[i].DelayAlarm;
                st.Add(new_st);
            }
            // Pads the table from slot poz up to 15 with rows that have empty names, so 3 defaults
            // give 13 blank rows.
            for (int i = poz; i < STATUSES_IN_GROUPE; i++)
                st.Add(new StatItem { D_Number = i, DescrStatus="" });
            this.bsStat.DataSource = null; 
            this.bsStat.DataSource = st;
        }

#region "Designer"
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsStat = new System.Windows.Forms.BindingSource(this.components);
            this.grid_Stat = new DevExpress.XtraGrid.GridControl();
            this.gvStat = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g_Number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.g_Descr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.g_ViewGroupe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repNoYes = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.g_ViewTimer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.g_Inverse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.g_Icon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repIcon = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.g_DelayAlarm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repFLOAT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repItFloat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemDateTimeOffsetEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateTimeOffsetEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.butTableClear = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.teDescrGroupe = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.butExample = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bsStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Stat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNoYes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFLOAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateTimeOffsetEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid_Stat
            // 
            this.grid_Stat.Cursor = System.Windows.Forms.Cursors.Default;
            this.grid_Stat.DataSource = this.bsStat;
            this.grid_Stat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Stat.Location = new System.Drawing.Point(0, 0);
            this.grid_Stat.MainView = this.gvStat;
            this.grid_Stat.Name = "grid_Stat";
            this.grid_Stat.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repFLOAT,
            this.repItFloat,
            this.repositoryItemDateTimeOffsetEdit1,
            this.repositoryItemTimeEdit1,
            this.repNoYes,
            this.repIcon});
            this.grid_Stat.Size = new System.Drawing.Size(781, 337);
            this.grid_Stat.TabIndex = 44;
            this.grid_Stat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStat,
            this.gridView1});
            // 
            // gvStat
            // 
            this.gvStat.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.g_Number,
            this.g_Descr,
            this.g_ViewGroupe,
            this.g_ViewTimer,
            this.g_Inverse,
            this.g_Icon,
            this.g_DelayAlarm});
            this.gvStat.GridControl = this.grid_Stat;
            this.gvStat.Name = "gvStat";
            this.gvStat.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gvStat.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gvStat.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.gvStat.OptionsSelection.MultiSelect = true;
            this.gvStat.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvStat.OptionsView.ShowGroupPanel = false;
            this.gvStat.OptionsView.ShowIndicator = false;
            // 
            // g_Number
            // 
            this.g_Number.AppearanceCell.Options.UseTextOptions = true;
            this.g_Number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.g_Number.Caption = "№ статуса";
            this.g_Number.FieldName = "D_Number";
            this.g_Number.MaxWidth = 65;
            this.g_Number.Name = "g_Number";
            this.g_Number.OptionsColumn.AllowEdit = false;
            this.g_Number.OptionsColumn.AllowMove = false;
            this.g_Number.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.g_Number.OptionsFilter.AllowAutoFilter = false;
            this.g_Number.OptionsFilter.AllowFilter = false;
            this.g_Number.Visible = true;
            this.g_Number.VisibleIndex = 0;
            this.g_Number.Width = 40;
            // 
            // g_Descr
            // 
            this.g_Descr.Caption = "Название";
            this.g_Descr.FieldName = "DescrStatus";
            this.g_Descr.Name = "g_Descr";
            this.g_Descr.OptionsColumn.AllowMove = false;
            this.g_Descr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.g_Descr.OptionsFilter.AllowAutoFilter = false;
            this.g_Descr.OptionsFilter.AllowFilter = false;
            this.g_Descr.Visible = true;
            this.g_Descr.VisibleIndex = 1;
            // 
            // g_ViewGroupe
            // 
            this.g_ViewGroupe.AppearanceCell.Options.UseTextOptions = true;
            this.g_ViewGroupe.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.g_ViewGroupe.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.g_ViewGroupe.AppearanceHeader.Options.UseTextOptions = true;
            this.g_ViewGroupe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.g_ViewGroupe.Caption = "Показывать группу";
            this.g_ViewGroupe.ColumnEdit = this.repNoYes;
            this.g_ViewGroupe.FieldName = "D_ViewGroupe";
            this.g_ViewGroupe.MaxWidth = 120;
            this.g_ViewGroupe.Name = "g_ViewGroupe";
            this.g_ViewGroupe.OptionsColumn.AllowMove = false;
            this.g_ViewGroupe.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.g_ViewGroupe.OptionsFilter.AllowAutoFilter = false;
            this.g_ViewGroupe.OptionsFilter.AllowFilter = false;
            this.g_ViewGroupe.Visible = true;
            this.g_ViewGroupe.VisibleIndex = 2;
            // 
            // repNoYes
            // 
            this.repNoYes.AutoHeight = false;
            this.repNoYes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repNoYes.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "D_ViewGroupe")});
            this.repNoYes.DataSource = this.bsStat;
            this.repNoYes.DisplayMember = "Name";
            this.repNoYes.Name = "repNoYes";
            this.repNoYes.ShowFooter = false;
            this.repNoYes.ShowHeader = false;
            this.repNoYes.ShowLines = false;
            this.repNoYes.ValueMember = "ID";
            // 
            // g_ViewTimer
            // 
            this.g_ViewTimer.AppearanceCell.Options.UseTextOptions = true;
            this.g_ViewTimer.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.g_ViewTimer.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.g_ViewTimer.AppearanceHeader.Options.UseTextOptions = true;
            this.g_ViewTimer.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.g_ViewTimer.Caption = "Показывать таймер";
            this.g_ViewTimer.ColumnEdit = this.repNoYes;
            this.g_ViewTimer.FieldName = "D_ViewTimer";
            this.g_ViewTimer.MaxWidth = 120;
            this.g_ViewTimer.Name = "g_ViewTimer";
            this.g_ViewTimer.OptionsColumn.AllowMove = false;
            this.g_ViewTimer.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.g_ViewTimer.OptionsFilter.AllowAutoFilter = false;
            this.g_ViewTimer.OptionsFilter.AllowFilter = false;
            this.g_ViewTimer.Visible = true;
            this.g_ViewTimer.VisibleIndex = 3;
            // 
            // g_Inverse
            // 
            this.g_Inverse.AppearanceCell.Options.UseTextOptions = true;
            this.g_Inverse.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.g_Inverse.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.g_Inverse.AppearanceHeader.Options.UseTextOptions = true;
            this.g_Inverse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.g_Inverse.Caption = "Инверсия цвета";
            this.g_Inverse.ColumnEdit = this.repNoYes;
            this.g_Inverse.FieldName = "D_InverseColor";
            this.g_Inverse.MaxWidth = 90;
            this.g_Inverse.Name = "g_Inverse";
            this.g_Inverse.OptionsColumn.AllowMove = false;
            this.g_Inverse.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.g_Inverse.OptionsFilter.AllowAutoFilter = false;
            this.g_Inverse.OptionsFilter.AllowFilter = false;
            this.g_Inverse.Visible = true;
            this.g_Inverse.VisibleIndex = 4;
            // 
            // g_Icon
            // 
            this.g_Icon.Caption = "Значок";
            this.g_Icon.ColumnEdit = this.repIcon;
            this.g_Icon.FieldName = "Icon";
            this.g_Icon.MaxWidth = 120;
            this.g_Icon.Name = "g_Icon";
            this.g_Icon.OptionsColumn.AllowMove = false;
            this.g_Icon.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.g_Icon.OptionsFilter.AllowAutoFilter = false;
            this.g_Icon.OptionsFilter.AllowFilter = false;
            this.g_Icon.Visible = true;
            this.g_Icon.VisibleIndex = 5;
            // 
            // repIcon
            // 
            this.repIcon.AutoHeight = false;
            this.repIcon.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repIcon.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Icon")});
            this.repIcon.DisplayMember = "Name";
            this.repIcon.Name = "repIcon";
            this.repIcon.ShowFooter = false;
            this.repIcon.ShowHeader = false;
            this.repIcon.ShowLines = false;
            this.repIcon.ValueMember = "ID";
            // 
            // g_DelayAlarm
            // 
            this.g_DelayAlarm.AppearanceCell.Options.UseTextOptions = true;
            this.g_DelayAlarm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.g_DelayAlarm.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.g_DelayAlarm.AppearanceHeader.Options.UseTextOptions = true;
            this.g_DelayAlarm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.g_DelayAlarm.Caption = "Порог";
            this.g_DelayAlarm.ColumnEdit = this.repositoryItemTimeEdit1;
            this.g_DelayAlarm.FieldName = "D_DelayAlarm";
            this.g_DelayAlarm.MaxWidth = 80;
            this.g_DelayAlarm.Name = "g_DelayAlarm";
            this.g_DelayAlarm.OptionsColumn.AllowMove = false;
            this.g_DelayAlarm.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.g_DelayAlarm.OptionsFilter.AllowAutoFilter = false;
            this.g_DelayAlarm.OptionsFilter.AllowFilter = false;
            this.g_DelayAlarm.Visible = true;
            this.g_DelayAlarm.VisibleIndex = 6;
            this.g_DelayAlarm.Width = 60;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // repFLOAT
            // 
            this.repFLOAT.AutoHeight = false;
            this.repFLOAT.IsFloatValue = false;
            this.repFLOAT.MaskSettings.Set("mask", "N00");
            this.repFLOAT.MaxValue = new decimal(new int[] {
            65500,
            0,
            0,
            0});
            this.repFLOAT.Name = "repFLOAT";
            // 
            // repItFloat
            // 
            this.repItFloat.AutoHeight = false;
            this.repItFloat.Name = "repItFloat";
            // 
            // repositoryItemDateTimeOffsetEdit1
            // 
            this.repositoryItemDateTimeOffsetEdit1.AutoHeight = false;
            this.repositoryItemDateTimeOffsetEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateTimeOffsetEdit1.Name = "repositoryItemDateTimeOffsetEdit1";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grid_Stat;
            this.gridView1.Name = "gridView1";
            // 
            // butTableClear
            // 
            this.butTableClear.Location = new System.Drawing.Point(656, 382);
            this.butTableClear.Name = "butTableClear";
            this.butTableClear.Size = new System.Drawing.Size(112, 23);
            this.butTableClear.TabIndex = 47;
            this.butTableClear.Text = "Очистить таблицу";
            this.butTableClear.UseVisualStyleBackColor = true;
            this.butTableClear.Click += new System.EventHandler(this.butTableClear_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.teDescrGroupe);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grid_Stat);
            this.splitContainer1.Size = new System.Drawing.Size(781, 373);
            this.splitContainer1.SplitterDistance = 32;
            this.splitContainer1.TabIndex = 48;
            // 
            // teDescrGroupe
            // 
            this.teDescrGroupe.Location = new System.Drawing.Point(136, 7);
            this.teDescrGroupe.Name = "teDescrGroupe";
            this.teDescrGroupe.Size = new System.Drawing.Size(321, 20);
            this.teDescrGroupe.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Название группы";
            // 
            // butExample
            // 
            this.butExample.Location = new System.Drawing.Point(15, 382);
            this.butExample.Name = "butExample";
            this.butExample.Size = new System.Drawing.Size(112, 23);
            this.butExample.TabIndex = 49;
            this.butExample.Text = "Пример заполнения";
            this.butExample.UseVisualStyleBackColor = true;
            this.butExample.Click += new System.EventHandler(this.butExample_Click);
            // 
            // PageStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.butExample);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.butTableClear);
            this.Name = "PageStat";
            this.Size = new System.Drawing.Size(781, 417);
            ((System.ComponentModel.ISupportInitialize)(this.bsStat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Stat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNoYes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFLOAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateTimeOffsetEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
