/*
 * Edits the eight message slots kept on a connected display: DataLoad sends the read command,
 * reads a 640-byte reply and parses it into `items`, and save turns `items` back into bytes
 * through DataSave and sends them behind the write command. The grid shows `items` through bsMess,
 * so every method that rebuilds the list then resets bsMess.DataSource to null and back to `items`
 * to make the grid redraw. Clear_grid and Set_page_def refill the list with blank rows or with
 * Def_Messages, and DataSaveText writes the same fields as text. Errors during device exchange are
 * logged, not thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Text;

namespace DisplayConfigure
{
	public class PageMess : BaseControl
	{
		/// <summary>
		/// Slot count; the parser, DataSave, DataSaveText and both refill methods all handle
		/// exactly this many rows.
		/// </summary>
		private const int MESSAGE_MAX = 8;

		/// <summary>
		/// Eight records of 80 bytes: four single bytes, two 4-byte floats, four single bytes, then
		/// 64 bytes of text (4+8+4+64 = 80, 8 × 80 = 640).
		/// </summary>
		private const int DATA_LENGTH = 640;

		private const string CMD_MESSAGE_READ = "MESSAGE_READ;";

		private const string CMD_MESSAGE_WRITE = "MESSAGE_WRITE";

		private GridControl grid;
		private GridView gvMess;
		private GridColumn gName_Param;
		private RepositoryItemTextEdit repNAME;
		private GridColumn gType_Param;
		private GridColumn gSub_Param;
		private GridColumn gType_Design;
		private RepositoryItemLookUpEdit repType_Design;
		private RepositoryItemLookUpEdit repColor;
		private RepositoryItemLookUpEdit repPage;
		private GridColumn gAlign;
		private RepositoryItemLookUpEdit repAlign;
		private GridColumn gScale_min;
		private GridColumn gScale_max;
		private GridColumn gPorog;
		private GridColumn gCondition;
		private RepositoryItemLookUpEdit repCond;
		private GridColumn gSound;
		private GridColumn gReserve;
		private RepositoryItemLookUpEdit repTYPE;
		private BindingSource bsMess;
		private Label label1;
		private RepositoryItemLookUpEdit repSound;
		private RepositoryItemMemoExEdit repMess;
		private BehaviorManager behaviorManager1;
		private RepositoryItemSearchLookUpEdit repS_Type_Param;
		private GridView repositoryItemSearchLookUpEdit1View;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private Button btDefMessaged;
		private Button btMessClear;
		private GridColumn gShowUp;
		private RepositoryItemCheckEdit repShowUp;

		/// <summary>
		/// The one list the grid, the parser and the serializers all share; methods clear and
		/// refill it in place rather than replacing it.
		/// </summary>
		public List<MesItem> items = new List<MesItem>();

		/// <summary>
		/// Template rows copied by Set_page_def; a Condition of 129 packs the "important" flag
		/// (128) together with condition 1.
		/// </summary>
		public MesItem[] Def_Messages = new MesItem[]
		{
			new MesItem {Type_Param=101,Sub_Param=1,Type_Design=40,Align=1,Scale_min=0f,Scale_max=180f,Porog=25,Condition=1,Sound=0,Reserve=0,Message="Меньше 45°"},
			new MesItem {Type_Param=101,Sub_Param=1,Type_Design=41,Align=0,Scale_min=0f,Scale_max=180f,Porog=50,Condition=2,Sound=1,Reserve=0,Message="Больше 90°\r\nОсторожно!!!"},
			new MesItem {Type_Param=101,Sub_Param=1,Type_Design=42,Align=0,Scale_min=0f,Scale_max=180f,Porog=75,Condition=2,Sound=2,Reserve=0,Message="Больше 135°\r\nСушите\r\nвесла"},
			new MesItem {Type_Param=131,Sub_Param=1,Type_Design=41,Align=0,Scale_min=0f,Scale_max=1f,Porog=50,Condition=129,Sound=1,Reserve=0,Message="Вход дисплея 1\r\nзамкнут"},
			new MesItem {Type_Param=0,Sub_Param=0,Type_Design=42,Align=0,Scale_min=0f,Scale_max=0f,Porog=0,Condition=0,Sound=0,Reserve=0,Message=""},
			new MesItem {Type_Param=0,Sub_Param=0,Type_Design=42,Align=0,Scale_min=0f,Scale_max=0f,Porog=0,Condition=0,Sound=0,Reserve=0,Message=""},
			new MesItem {Type_Param=0,Sub_Param=0,Type_Design=42,Align=0,Scale_min=0f,Scale_max=0f,Porog=0,Condition=0,Sound=0,Reserve=0,Message=""},
			new MesItem {Type_Param=0,Sub_Param=0,Type_Design=42,Align=0,Scale_min=0f,Scale_max=0f,Porog=0,Condition=0,Sound=0,Reserve=0,Message=""}
		};

		private IContainer components = null;

		public PageMess()
		{
			InitializeComponent();

			// Each lookup maps the number stored in a row to the name shown in its column; the
			// grid keeps and saves the number.
			repS_Type_Param.DataSource = new NameItem[]
			{
				new NameItem(0,Strings.ParmEmpty),
				new NameItem(1,Strings.ParmSpeedGPS),
				new NameItem(10,Strings.ParmSpeedCAN),
				new NameItem(11,Strings.ParmMHCan),
				new NameItem(12,Strings.ParmRotate),
				new NameItem(13,Strings.ParmDistTotal),
				new NameItem(14,Strings.ParmDistDaily),
				new NameItem(15,Strings.ParmTempOil),
				new NameItem(16,Strings.ParmTempLiq),
				new NameItem(17,Strings.ParmTempFuel),
				new NameItem(18,Strings.ParmCons),
				new NameItem(21,"Расход по CAN"),
				new NameItem(31,"Температура 1-wire"),
				new NameItem(61,"Уровень LLS"),
				new NameItem(62,"Температура LLS"),
				new NameItem(63,"Частота LLS"),
				new NameItem(81,"Шкала"),
				new NameItem(101,"TKAM, угол"),
				new NameItem(102,"TKAM, температура или крен"),
				new NameItem(103,"TKAM, вибрация или тангаж"),
				new NameItem(104,"TKAM, выход 1"),
				new NameItem(105,"TKAM, выход 2"),
				new NameItem(160,"TKAM-Air через TK-Receiver-Air, угол"),
				new NameItem(161,"TKAM-Air через TK-Receiver-Air, температура"),
				new NameItem(162,"TKAM-Air через TK-Receiver-Air, крен"),
				new NameItem(163,"TKAM-Air через TK-Receiver-Air, тангаж"),
				new NameItem(164,"TKAM-Air через TK-Receiver-Air, U бат."),
				new NameItem(165,"TKAM-Air через TK-Receiver-Air, RSSI"),
				new NameItem(166,"TKAM-Air через TK-Receiver-Air, выход 1"),
				new NameItem(167,"TKAM-Air через TK-Receiver-Air, выход 2"),
				new NameItem(170,"TKAM-Air, угол"),
				new NameItem(171,"TKAM-Air, температура"),
				new NameItem(172,"TKAM-Air, крен"),
				new NameItem(173,"TKAM-Air, тангаж"),
				new NameItem(174,"TKAM-Air, U бат."),
				new NameItem(175,"TKAM-Air, RSSI"),
				new NameItem(176,"TKAM-Air, выход 1"),
				new NameItem(177,"TKAM-Air, выход 2"),
				new NameItem(130,"Цифровой вход (АвтоГРАФ)"),
				new NameItem(131,"Цифровой вход (Дисплей)"),
				new NameItem(140,"Аналоговый вход (АвтоГРАФ)"),
				new NameItem(181,"Уровневый параметр (АвтоГРАФ)"),
				new NameItem(182,"Дискретный параметр (АвтоГРАФ)"),
				new NameItem(183,"Длинный параметр (АвтоГРАФ)"),
				new NameItem(184,"Произвольный параметр (АвтоГРАФ)")
			};

			repType_Design.DataSource = new NameItem[]
			{
				new NameItem(40,"Малый"),
				new NameItem(41,"Средний"),
				new NameItem(42,"Большой")
			};

			repAlign.DataSource = new NameItem[]
			{
				new NameItem(0,"По центру"),
				new NameItem(1,"Слева"),
				new NameItem(2,"Справа")
			};

			repCond.DataSource = new NameItem[]
			{
				new NameItem(0,"Нет"),
				new NameItem(1,"Ниже"),
				new NameItem(2,"Выше")
			};

			repSound.DataSource = new NameItem[]
			{
				new NameItem(0,"Нет"),
				new NameItem(1,"Разовый") ,
				new NameItem(2,"Периодический") 
			};

			// Binding happens after InitializeComponent has created bsMess.
			this.bsMess.DataSource = this.items;
			this.label1.Visible = false;
		}

		internal void DataLoad()
		{
			try
			{
				if (Program.LogDetailed)
					log(FMain.SEPARATOR, new object[0]);
				log("Чтение сообщений", new object[0]);

				Driver.Purge(Device);
				Write(Encoding.Default.GetBytes(CMD_MESSAGE_READ));

				// A fixed 150 ms pause gives the device time to answer before one read of the full
				// block.
				Thread.Sleep(150);
				byte[] bufferResponse = Read(DATA_LENGTH);

				// Only a reply of at least 640 bytes is parsed; a shorter one is logged as text
				// and leaves `items` as it was.
				if (bufferResponse == null)
					log(Strings.FormatResponse, new object[] { "NULL" });
				else if (bufferResponse.Length >= DATA_LENGTH)
					DataLoad(bufferResponse);
				else
					log(Strings.FormatResponse, new object[] { Encoding.Default.GetString(bufferResponse) });

			}
			catch (Exception ex)
			{
				log(Strings.FormatException, new object[] { ex.Message });
			}
		}

		internal void DataLoad(byte[] bufferResponse)
		{
			// The grid is detached while the list is rebuilt so it does not read a half-filled
			// list.
			bsMess.DataSource = null;
			MemoryStream ms = new MemoryStream(bufferResponse);

			items.Clear();
			System.Text.Encoding cp1251 = System.Text.Encoding.GetEncoding(1251);
			for (int n = 0; n < MESSAGE_MAX; ++n)
			{
				MesItem mess = new MesItem();
				byte[] fieldBytes = new byte[64];
				mess.Type_Param = ms.ReadByte();
				mess.Sub_Param = ms.ReadByte();
				mess.Type_Design = ms.ReadByte();
				mess.Align = ms.ReadByte();
				// BitConverter reads the float in the machine's own byte order.
				ms.Read(fieldBytes, 0, 4);
				mess.Scale_min = BitConverter.ToSingle(fieldBytes, 0);
				ms.Read(fieldBytes, 0, 4);
				mess.Scale_max = BitConverter.ToSingle(fieldBytes, 0);
				mess.Porog = ms.ReadByte();
				ms.Read(fieldBytes, 0, 1);
				// The condition byte holds the condition in its low two bits and the flag in bit
				// 7; for example 0x82 gives Condition 2 and ShowUp true.
				mess.Condition = fieldBytes[0] & 0x3;
				mess.ShowUp = (fieldBytes[0] & 0x80) == 0x80;
				mess.Sound = ms.ReadByte();
				mess.Reserve = ms.ReadByte();
				// The byte stored as Reserve is the high byte of Sub_Param: low 5 and Reserve 1
				// give Sub_Param 261, while Reserve also keeps 1.
				mess.Sub_Param += mess.Reserve * 256;
				ms.Read(fieldBytes, 0, 64);
				// Text is decoded as code page 1251 whatever the system's default code page is. The
				// zero bytes that pad it go too (Trim() keeps them).
				mess.Message = cp1251.GetString(fieldBytes).Trim('\0').Trim();
				items.Add(mess);
			}
			// Setting null then the list again makes the binding source reload the rows.
			bsMess.DataSource = null;
			bsMess.DataSource = items;
		}

		internal void save()
		{
			try
			{
				log(FMain.SEPARATOR, new object[0]);
				Driver.Purge(Device);

				log("Запись сообщений", new object[0]);
				using (MemoryStream ms = new MemoryStream())
				{
					// The packet is the command text, a 10-byte field built from "=0000    ;",
					// then the 640 data bytes.
					byte[] msg = Encoding.Default.GetBytes(CMD_MESSAGE_WRITE);
					ms.Write(msg, 0, msg.Length);
					ms.strToFix("=0000    ;", 10, false);
					byte[] data1 = DataSave();
					ms.Write(data1, 0, data1.Length);
					Write(ms.ToArray());
				}

				// A reply of exactly 4 bytes counts as confirmation and is logged only in detailed
				// mode; anything else is logged as text.
				byte[] bufferResponse = Read(4);

				if (bufferResponse == null)
				{
					log(Strings.FormatResponse, new object[] { "NULL" });
				}
				else
				{
					if (bufferResponse.Length == 4)
					{
						if (Program.LogDetailed)													
							log(Strings.FormatResponseConfirmed, new object[] { 4 });						
					}
					else						
						log(Strings.FormatResponse, new object[] { Encoding.Default.GetString(bufferResponse) });

				}
			}
			catch (Exception ex)
			{
				log(Strings.FormatException, new object[] { ex.Message });
			}
		}

		internal byte[] DataSave()
		{
			MemoryStream ms = new MemoryStream();
			if (items == null)
				items = new List<MesItem>();

			// The list is padded to eight rows so the loop can index every slot; rows past the
			// eighth are not written.
			if (items.Count < MESSAGE_MAX)
				while (items.Count < MESSAGE_MAX)			
					items.Add(new MesItem());

			for (int n = 0; n < MESSAGE_MAX; ++n)
			{
				ms.WriteByte((byte)items[n].Type_Param);
				// Sub_Param is split across two bytes, low here and high in the byte the parser
				// reads as Reserve: 261 gives 5 and 1.
				ms.WriteByte((byte)(items[n].Sub_Param % 256));
				ms.WriteByte((byte)items[n].Type_Design);
				ms.WriteByte((byte)items[n].Align);
				var ff = BitConverter.GetBytes(items[n].Scale_min);
				ms.Write(ff, 0, ff.Length);
				ff = BitConverter.GetBytes(items[n].Scale_max);
				ms.Write(ff, 0, ff.Length);
				ms.WriteByte((byte)items[n].Porog);
				// Packs the flag back into bit 7, the reverse of the parser: Condition 2 with
				// ShowUp gives 130.
				ms.WriteByte((byte)(items[n].Condition + (items[n].ShowUp ? 128 : 0)));
				ms.WriteByte((byte)items[n].Sound  );
				ms.WriteByte((byte)(items[n].Sub_Param / 256));

				// An empty or null text becomes 64 zero bytes so each record stays 80 bytes long.
				if (string.IsNullOrEmpty(items[n].Message))
					ms.Write(new byte[64], 0, 64);
				else
					ms.strToFix(items[n].Message, 64, false);
			}
			return ms.ToArray();
		}

		/// <summary>
		/// Produces one "Message[n]=..." line per slot with the same values DataSave packs, the
		/// text on the following line.
		/// </summary>
		internal string DataSaveText()
		{
			if (items == null)
				items = new List<MesItem>();

			if (items.Count < MESSAGE_MAX)
				while (items.Count < MESSAGE_MAX)
					items.Add(new MesItem());
			System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
			for (int n = 0; n < MESSAGE_MAX; ++n)
			{
				// Scale values replace a comma with a dot, so cultures that use a comma decimal
				// separator still print 0.5, not 0,5.
				sb1.AppendLine(string.Format("Message[{0}]={1},{2},{3},{4},{5},{6},{7},{8},{9},{10}," + Environment.NewLine + "{11}",
				n,
				items[n].Type_Param.GetValueOrDefault(),
				items[n].Sub_Param,
				items[n].Type_Design,
				items[n].Align,
				items[n].Scale_min.ToString().Replace(",", "."),
				items[n].Scale_max.ToString().Replace(",", "."),
				items[n].Porog,
				items[n].Condition + (items[n].ShowUp ? 128 : 0),
				items[n].Sound,
				 items[n].Reserve,
				 items[n].Message));
			}
			return sb1.ToString();
		}

		/// <summary>
		/// Resets every slot to parameter 0 and window size 42, the value used for empty slots in
		/// Def_Messages.
		/// </summary>
		public void Clear_grid()
		{
			items.Clear();
			for (int n = 0; n < MESSAGE_MAX; n++)
			{
				MesItem mess = new MesItem();
				mess.Type_Param = 0;
				mess.Type_Design = 42;
				items.Add(mess);
			}
			bsMess.DataSource = null;
			bsMess.DataSource = items;
		}

		/// <summary>
		/// Copies field by field, so editing the grid does not change Def_Messages; Condition 129
		/// becomes Condition 1 with ShowUp true.
		/// </summary>
		public void Set_page_def()
		{
			items.Clear();
			for (int n = 0; n < MESSAGE_MAX; n++)
			{
				MesItem mess = new MesItem();
				mess.Type_Param = Def_Messages[n].Type_Param;
				mess.Sub_Param = Def_Messages[n].Sub_Param;
				mess.Type_Design = Def_Messages[n].Type_Design;
				mess.Align = Def_Messages[n].Align;
				mess.Scale_min = Def_Messages[n].Scale_min;
				mess.Scale_max = Def_Messages[n].Scale_max;
				mess.Porog = Def_Messages[n].Porog;
				mess.Condition = Def_Messages[n].Condition & 3;
				mess.Sound = Def_Messages[n].Sound;
				mess.Reserve = Def_Messages[n].Reserve;
				mess.Message = Def_Messages[n].Message;
				mess.ShowUp = (Def_Messages[n].Condition & 128) == 128;
				items.Add(mess);
			}
			bsMess.DataSource = null;
			bsMess.DataSource = items;
		}

		private void btDefMessaged_Click(object sender, EventArgs e)
		{
			Set_page_def();
		}

		private void btMessClear_Click(object sender, EventArgs e)
		{
			Clear_grid();
		}

		private void grid_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Frees the components container created in InitializeComponent, which owns bsMess and
		/// behaviorManager1.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the grid, its columns and lookup editors; the message editor's 64-character limit
		/// matches the 64-byte text field each record holds.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			grid = new DevExpress.XtraGrid.GridControl();
			this.bsMess = new System.Windows.Forms.BindingSource(this.components);
			this.gvMess = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gName_Param = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repMess = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
			this.gType_Param = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repS_Type_Param = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
			this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gSub_Param = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gType_Design = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repType_Design = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.gAlign = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repAlign = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.gScale_min = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gScale_max = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gPorog = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gCondition = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repCond = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.gSound = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repSound = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.gReserve = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gShowUp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repShowUp = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repTYPE = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repNAME = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repColor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repPage = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
			this.btDefMessaged = new System.Windows.Forms.Button();
			this.btMessClear = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsMess)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvMess)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repMess)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repS_Type_Param)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repType_Design)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repAlign)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repCond)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repSound)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repShowUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repTYPE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repNAME)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// grid
			// 
			grid.Cursor = System.Windows.Forms.Cursors.Arrow;
			grid.DataSource = this.bsMess;
			grid.Dock = System.Windows.Forms.DockStyle.Fill;
			grid.Location = new System.Drawing.Point(0, 0);
			grid.MainView = gvMess;
			grid.Name = "grid";
			grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repTYPE,
			this.repNAME,
			this.repType_Design,
			this.repAlign,
			this.repColor,
			this.repPage,
			this.repCond,
			this.repSound,
			this.repMess,
			this.repS_Type_Param,
			this.repShowUp});
			grid.Size = new System.Drawing.Size(759, 446);
			grid.TabIndex = 5;
			grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMess});
			grid.Click += new System.EventHandler(this.grid_Click);
			// 
			// gvMess
			// 
			gvMess.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gName_Param,
			this.gType_Param,
			this.gSub_Param,
			this.gType_Design,
			this.gAlign,
			this.gScale_min,
			this.gScale_max,
			this.gPorog,
			this.gCondition,
			this.gSound,
			this.gReserve,
			this.gShowUp});
			gvMess.GridControl = grid;
			gvMess.Name = "gvMess";
			gvMess.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
			gvMess.OptionsCustomization.AllowColumnMoving = false;
			gvMess.OptionsCustomization.AllowFilter = false;
			gvMess.OptionsCustomization.AllowGroup = false;
			gvMess.OptionsCustomization.AllowQuickHideColumns = false;
			gvMess.OptionsCustomization.AllowSort = false;
			gvMess.OptionsSelection.MultiSelect = true;
			gvMess.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
			gvMess.OptionsView.ShowGroupPanel = false;
			gvMess.OptionsView.ShowIndicator = false;
			// 
			// gName_Param
			// 
			gName_Param.AppearanceCell.Options.UseTextOptions = true;
			gName_Param.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			gName_Param.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			gName_Param.AppearanceHeader.Options.UseTextOptions = true;
			gName_Param.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			gName_Param.Caption = "Текст сообщения";
			gName_Param.ColumnEdit = this.repMess;
			gName_Param.FieldName = "Message";
			gName_Param.MaxWidth = 460;
			gName_Param.MinWidth = 120;
			gName_Param.Name = "gName_Param";
			gName_Param.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gName_Param.OptionsFilter.AllowAutoFilter = false;
			gName_Param.OptionsFilter.AllowFilter = false;
			gName_Param.ToolTip = "Строка сообщения (до 64 символов)";
			gName_Param.Visible = true;
			gName_Param.VisibleIndex = 0;
			gName_Param.Width = 120;
			// 
			// repMess
			// 
			this.repMess.AutoHeight = false;
			this.repMess.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repMess.MaxLength = 64;
			this.repMess.Name = "repMess";
			this.repMess.ShowIcon = false;
			this.repMess.ValidateOnEnterKey = true;
			// 
			// gType_Param
			// 
			gType_Param.AppearanceHeader.Options.UseTextOptions = true;
			gType_Param.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			gType_Param.Caption = "Параметр";
			gType_Param.ColumnEdit = this.repS_Type_Param;
			gType_Param.FieldName = "Type_Param";
			gType_Param.MaxWidth = 260;
			gType_Param.MinWidth = 140;
			gType_Param.Name = "gType_Param";
			gType_Param.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gType_Param.OptionsFilter.AllowAutoFilter = false;
			gType_Param.OptionsFilter.AllowFilter = false;
			gType_Param.ToolTip = "Анализируемый параметр";
			gType_Param.Visible = true;
			gType_Param.VisibleIndex = 1;
			gType_Param.Width = 140;
			// 
			// repS_Type_Param
			// 
			this.repS_Type_Param.AutoHeight = false;
			this.repS_Type_Param.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repS_Type_Param.DisplayMember = "Name";
			this.repS_Type_Param.Name = "repS_Type_Param";
			this.repS_Type_Param.PopupFormSize = new System.Drawing.Size(300, 400);
			this.repS_Type_Param.PopupView = this.repositoryItemSearchLookUpEdit1View;
			this.repS_Type_Param.ShowClearButton = false;
			this.repS_Type_Param.ShowFooter = false;
			this.repS_Type_Param.ValueMember = "ID";
			// 
			// repositoryItemSearchLookUpEdit1View
			// 
			this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
			this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
			this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
			this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowIndicator = false;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "gridColumn1";
			this.gridColumn1.FieldName = "Name";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			// 
			// gSub_Param
			// 
			gSub_Param.Caption = "Номер";
			gSub_Param.FieldName = "Sub_Param";
			gSub_Param.MaxWidth = 40;
			gSub_Param.MinWidth = 40;
			gSub_Param.Name = "gSub_Param";
			gSub_Param.ToolTip = "Номер параметра";
			gSub_Param.Visible = true;
			gSub_Param.VisibleIndex = 2;
			gSub_Param.Width = 40;
			// 
			// gType_Design
			// 
			gType_Design.Caption = "Размер окна";
			gType_Design.ColumnEdit = this.repType_Design;
			gType_Design.FieldName = "Type_Design";
			gType_Design.MaxWidth = 70;
			gType_Design.MinWidth = 70;
			gType_Design.Name = "gType_Design";
			gType_Design.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gType_Design.OptionsFilter.AllowAutoFilter = false;
			gType_Design.OptionsFilter.AllowFilter = false;
			gType_Design.ToolTip = "Размер окна (от одной до трех строк)";
			gType_Design.Visible = true;
			gType_Design.VisibleIndex = 3;
			gType_Design.Width = 70;
			// 
			// repType_Design
			// 
			this.repType_Design.AutoHeight = false;
			this.repType_Design.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repType_Design.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Дизайн")});
			this.repType_Design.DisplayMember = "Name";
			this.repType_Design.Name = "repType_Design";
			this.repType_Design.ShowFooter = false;
			this.repType_Design.ShowHeader = false;
			this.repType_Design.ShowLines = false;
			this.repType_Design.ValueMember = "ID";
			// 
			// gAlign
			// 
			gAlign.Caption = "Выравнивание";
			gAlign.ColumnEdit = this.repAlign;
			gAlign.FieldName = "Align";
			gAlign.MaxWidth = 86;
			gAlign.MinWidth = 86;
			gAlign.Name = "gAlign";
			gAlign.ToolTip = "Выравнивание строки сообщения";
			gAlign.Visible = true;
			gAlign.VisibleIndex = 4;
			gAlign.Width = 86;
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
			this.repAlign.ShowFooter = false;
			this.repAlign.ShowHeader = false;
			this.repAlign.ShowLines = false;
			this.repAlign.ValueMember = "ID";
			// 
			// gScale_min
			// 
			gScale_min.Caption = "Шкала, мин";
			gScale_min.FieldName = "Scale_min";
			gScale_min.MaxWidth = 70;
			gScale_min.MinWidth = 50;
			gScale_min.Name = "gScale_min";
			gScale_min.ToolTip = "Минимальное значение, используемое для расчета порога и вывода шкалы";
			gScale_min.Visible = true;
			gScale_min.VisibleIndex = 5;
			gScale_min.Width = 70;
			// 
			// gScale_max
			// 
			gScale_max.Caption = "Шкала, макс";
			gScale_max.FieldName = "Scale_max";
			gScale_max.MaxWidth = 74;
			gScale_max.MinWidth = 54;
			gScale_max.Name = "gScale_max";
			gScale_max.ToolTip = "Максимальное значение, используемое для расчета порога и вывода шкалы";
			gScale_max.Visible = true;
			gScale_max.VisibleIndex = 6;
			gScale_max.Width = 74;
			// 
			// gPorog
			// 
			gPorog.Caption = "Порог, %";
			gPorog.FieldName = "Porog";
			gPorog.MaxWidth = 58;
			gPorog.MinWidth = 58;
			gPorog.Name = "gPorog";
			gPorog.ToolTip = "Порог условия в процентах от разницы максимальгого и минимального значений";
			gPorog.Visible = true;
			gPorog.VisibleIndex = 7;
			gPorog.Width = 58;
			// 
			// gCondition
			// 
			gCondition.Caption = "Условие";
			gCondition.ColumnEdit = this.repCond;
			gCondition.FieldName = "Condition";
			gCondition.MaxWidth = 55;
			gCondition.MinWidth = 55;
			gCondition.Name = "gCondition";
			gCondition.ToolTip = "Условие срабатывания относительно порога";
			gCondition.Visible = true;
			gCondition.VisibleIndex = 8;
			gCondition.Width = 55;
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
			// gSound
			// 
			gSound.Caption = "Звук";
			gSound.ColumnEdit = this.repSound;
			gSound.FieldName = "Sound";
			gSound.MaxWidth = 88;
			gSound.MinWidth = 88;
			gSound.Name = "gSound";
			gSound.ToolTip = "Звуковая индикация срабатывания";
			gSound.Visible = true;
			gSound.VisibleIndex = 9;
			gSound.Width = 88;
			// 
			// repSound
			// 
			this.repSound.AutoHeight = false;
			this.repSound.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repSound.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Align")});
			this.repSound.DisplayMember = "Name";
			this.repSound.Name = "repSound";
			this.repSound.NullText = " ";
			this.repSound.ShowFooter = false;
			this.repSound.ShowHeader = false;
			this.repSound.ShowLines = false;
			this.repSound.ValueMember = "ID";
			// 
			// gReserve
			// 
			gReserve.Caption = "Резерв";
			gReserve.FieldName = "Reserve";
			gReserve.MaxWidth = 44;
			gReserve.Name = "gReserve";
			gReserve.Width = 44;
			// 
			// gShowUp
			// 
			gShowUp.AppearanceHeader.Options.UseImage = true;
			gShowUp.Caption = "Важное";
			gShowUp.ColumnEdit = this.repShowUp;
			gShowUp.FieldName = "ShowUp";
			gShowUp.ImageOptions.ImageUri.Uri = "icon%20builder/actions_info;Size16x16";
			gShowUp.MaxWidth = 65;
			gShowUp.MinWidth = 65;
			gShowUp.Name = "gShowUp";
			gShowUp.ToolTip = "Показывать поверх других сообщений";
			gShowUp.Visible = true;
			gShowUp.VisibleIndex = 10;
			gShowUp.Width = 65;
			// 
			// repShowUp
			// 
			this.repShowUp.AutoHeight = false;
			this.repShowUp.Name = "repShowUp";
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
			// repNAME
			// 
			this.repNAME.AutoHeight = false;
			this.repNAME.MaxLength = 21;
			this.repNAME.Name = "repNAME";
			// 
			// repColor
			// 
			this.repColor.AutoHeight = false;
			this.repColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repColor.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Color")});
			this.repColor.DisplayMember = "Name";
			this.repColor.Name = "repColor";
			this.repColor.NullText = " ";
			this.repColor.ShowFooter = false;
			this.repColor.ShowHeader = false;
			this.repColor.ValueMember = "ID";
			// 
			// repPage
			// 
			this.repPage.AutoHeight = false;
			this.repPage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repPage.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name1")});
			this.repPage.DisplayMember = "Name";
			this.repPage.Name = "repPage";
			this.repPage.NullText = " ";
			this.repPage.ShowFooter = false;
			this.repPage.ShowHeader = false;
			this.repPage.ValueMember = "ID";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(31, 300);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(25, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "123";
			// 
			// btDefMessaged
			// 
			this.btDefMessaged.Location = new System.Drawing.Point(20, 213);
			this.btDefMessaged.Name = "btDefMessaged";
			this.btDefMessaged.Size = new System.Drawing.Size(166, 23);
			this.btDefMessaged.TabIndex = 10;
			this.btDefMessaged.Text = "Пример заполнения";
			this.btDefMessaged.UseVisualStyleBackColor = true;
			this.btDefMessaged.Click += new System.EventHandler(this.btDefMessaged_Click);
			// 
			// btMessClear
			// 
			this.btMessClear.Location = new System.Drawing.Point(240, 213);
			this.btMessClear.Name = "btMessClear";
			this.btMessClear.Size = new System.Drawing.Size(166, 23);
			this.btMessClear.TabIndex = 11;
			this.btMessClear.Text = "Очистить таблицу";
			this.btMessClear.UseVisualStyleBackColor = true;
			this.btMessClear.Click += new System.EventHandler(this.btMessClear_Click);
			// 
			// PageMess
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btMessClear);
			this.Controls.Add(this.btDefMessaged);
			this.Controls.Add(this.label1);
			this.Controls.Add(grid);
			this.Name = "PageMess";
			this.Size = new System.Drawing.Size(759, 446);
			((System.ComponentModel.ISupportInitialize)(grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsMess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvMess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repMess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repS_Type_Param)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repType_Design)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repAlign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repCond)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repSound)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repShowUp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repTYPE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repNAME)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
