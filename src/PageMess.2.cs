using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace DisplayConfigure
{
    public class PageMess : BaseControl
    {
        public List<MesItem> items = new List<MesItem>();
        private const int MESSAGE_MAX = 8;
        /// <summary>
        /// Each record is 80 bytes: four single bytes, two 4-byte floats, four single bytes, then
        /// 64 bytes of text. Eight records give 8 * 80 = 640.
        /// </summary>
        private const int DATA_LENGTH = 640;
        private const string CMD_MESSAGE_READ = "MESSAGE_READ;";
        private const string CMD_MESSAGE_WRITE = "MESSAGE_WRITE";

        /// <summary>
        /// Porog is a percentage of the Scale_min to Scale_max range. For example, 25 on a 0 to 180
        /// scale gives 45, 50 gives 90 and 75 gives 135, matching the texts. Condition 1 selects
        /// "Ниже" and 2 selects "Выше" in repCond.
        /// </summary>
        public MesItem[] Def_Messages = new MesItem[] {
        new MesItem() {
            Type_Param = 101,
            Sub_Param = 1,
            Type_Design = 40,
            Align = 1,
            Scale_min = 0,
            Scale_max = 180,
            Porog = 25,
            Condition = 1,
            Sound = 0,
            Reserve = 0,
            Message = "Меньше 45°",
        },
        new MesItem() {
            Type_Param = 101,
            Sub_Param = 1,
            Type_Design = 41,
            Align = 0,
            Scale_min = 0,
            Scale_max = 180,
            Porog = 50,
            Condition = 2,
            Sound = 1,
            Reserve = 0,
            Message = "Больше 90°" + System.Environment.NewLine + "Осторожно!!!",
        },
        new MesItem() {
            Type_Param = 101,
            Sub_Param = 1,
            Type_Design = 42,
            Align = 0,
            Scale_min = 0,
            Scale_max = 180,
            Porog = 75,
            Condition = 2,
            Sound = 2,
            Reserve = 0,
            Message = "Больше 135°" + System.Environment.NewLine + "Сушите" + System.Environment.NewLine + "весла",
        },
        new MesItem() {
            Type_Param = 131,
            Sub_Param = 1,
            Type_Design = 41,
            Align = 0,
            Scale_min = 0,
            Scale_max = 1,
            Porog = 50,
            Condition = 1,
            Sound = 0,
            Reserve = 0,
            Message = "Вход дисплея 1" + System.Environment.NewLine + "замкнут",
        },
            new MesItem() {
            Type_Param = 0,
            Sub_Param = 0,
            Type_Design = 42,
            Align = 0,
            Scale_min = 0,
            Scale_max = 0,
            Porog = 0,
            Condition = 0,
            Sound = 0,
            Reserve = 0,
            Message = "",
            },
            new MesItem() {
            Type_Param = 0,
            Sub_Param = 0,
            Type_Design = 42,
            Align = 0,
            Scale_min = 0,
            Scale_max = 0,
            Porog = 0,
            Condition = 0,
            Sound = 0,
            Reserve = 0,
            Message = "",
            },
            new MesItem() {
            Type_Param = 0,
            Sub_Param = 0,
            Type_Design = 42,
            Align = 0,
            Scale_min = 0,
            Scale_max = 0,
            Porog = 0,
            Condition = 0,
            Sound = 0,
            Reserve = 0,
            Message = "",
            },
            new MesItem() {
            Type_Param = 0,
            Sub_Param = 0,
            Type_Design = 42,
            Align = 0,
            Scale_min = 0,
            Scale_max = 0,
            Porog = 0,
            Condition = 0,
            Sound = 0,
            Reserve = 0,
            Message = "",
            }
        };

        /// <summary>
        /// The lookup tables map stored IDs to the names shown in the grid. The IDs are what is
        /// written to the device; list order only affects the popup.
        /// </summary>
        public PageMess() {
            InitializeComponent();

            repS_Type_Param.DataSource = new NameItem[] {
                new NameItem(0, Strings.ParmEmpty),
                new NameItem(1, Strings.ParmSpeedGPS),
                new NameItem(10, Strings.ParmSpeedCAN),
                new NameItem(11, Strings.ParmMHCan),
                new NameItem(12, Strings.ParmRotate),
                new NameItem(13, Strings.ParmDistTotal),
                new NameItem(14, Strings.ParmDistDaily),
                new NameItem(15, Strings.ParmTempOil),
                new NameItem(16, Strings.ParmTempLiq),
                new NameItem(17, Strings.ParmTempFuel),
                new NameItem(18, Strings.ParmCons),
                new NameItem(21, "Расход по CAN"),
                new NameItem(31, "Температура 1-wire"),
                new NameItem(61, "Уровень LLS"),
                new NameItem(62, "Температура LLS"),
                new NameItem(63, "Частота LLS"),
                new NameItem(81, "Шкала"),            
                new NameItem(101, "TKAM, угол"),
                new NameItem(102, "TKAM, температура или крен"),
                new NameItem(103, "TKAM, вибрация или тангаж"),
                new NameItem(104, "TKAM, выход 1"),
                new NameItem(105, "TKAM, выход 2"),
                new NameItem(160, "TKAM-Air через TK-Receiver-Air, угол"),
                new NameItem(161, "TKAM-Air через TK-Receiver-Air, температура"),
                new NameItem(162, "TKAM-Air через TK-Receiver-Air, крен"),
                new NameItem(163, "TKAM-Air через TK-Receiver-Air, тангаж"),
                new NameItem(164, "TKAM-Air через TK-Receiver-Air, U бат."),
                new NameItem(165, "TKAM-Air через TK-Receiver-Air, RSSI"),
                new NameItem(166, "TKAM-Air через TK-Receiver-Air, выход 1"),
                new NameItem(167, "TKAM-Air через TK-Receiver-Air, выход 2"),
                new NameItem(170, "TKAM-Air, угол"),
                new NameItem(171, "TKAM-Air, температура"),
                new NameItem(172, "TKAM-Air, крен"),
                new NameItem(173, "TKAM-Air, тангаж"),
                new NameItem(174, "TKAM-Air, U бат."),
                new NameItem(175, "TKAM-Air, RSSI"),
                new NameItem(176, "TKAM-Air, выход 1"),
                new NameItem(177, "TKAM-Air, выход 2"),
                new NameItem(130, "Цифровой вход (АвтоГРАФ)"),
                new NameItem(131, "Цифровой вход (Дисплей)"),
                new NameItem(140, "Аналоговый вход (АвтоГРАФ)"),
                new NameItem(181, "Уровневый параметр (АвтоГРАФ)"),
                new NameItem(182, "Дискретный параметр (АвтоГРАФ)"),
                new NameItem(183, "Длинный параметр (АвтоГРАФ)"),
                new NameItem(184, "Произвольный параметр (АвтоГРАФ)"),
                };
            repType_Design.DataSource = new NameItem[]{
            new NameItem(40, "Малый"),
            new NameItem(41, "Средний"),
            new NameItem(42, "Большой")
            };
            repAlign.DataSource = new NameItem[]{
            new NameItem(0,"По центру"),
            new NameItem(1, "Слева"),
            new NameItem(2, "Справа")
            };
            repCond.DataSource = new NameItem[]{
            new NameItem(0,"Нет"),
            new NameItem(1, "Ниже"),
            new NameItem(2, "Выше")
            };
            repSound.DataSource = new NameItem[]{
            new NameItem(0,"Нет"),
            new NameItem(1, "Разовый"),
            new NameItem(2, "Периодический")
            };
            bsMess.DataSource = items;
            label1.Visible = false;
        }

        internal void DataLoad() {
            try {
                if (Program.LogDetailed)
                    log(FMain.SEPARATOR);
                log("Чтение сообщений");
                // Stale bytes are dropped so the reply read below starts at this command's answer.
                Driver.Purge(Device);
                byte[] data = Encoding.Default.GetBytes(CMD_MESSAGE_READ);

                int sent = Write(data);

                // The device gets time to answer before the read.
                System.Threading.Thread.Sleep(150);
                // A reply shorter than the full 640-byte table is not parsed. It is logged as text
                // instead.
                byte[] dataReceived = Read(DATA_LENGTH);
                if (dataReceived == null)
                    log(Strings.FormatResponse, "NULL");
                else if (dataReceived.Length < DATA_LENGTH)
                    log(Strings.FormatResponse, Encoding.Default.GetString(dataReceived));
                else
                    DataLoad(dataReceived);
            } catch (Exception ex) {
                log(Strings.FormatException, ex.Message);
            }
        }

        internal void DataLoad(byte[] bufferResponse) {
            // The grid is detached while the list is rebuilt. List<T> raises no change events, so
            // only reassigning DataSource makes the grid show the new rows.
            bsMess.DataSource = null;
            using (MemoryStream ms = new MemoryStream(bufferResponse)) {

                items.Clear();
                Encoding encoding = Encoding.GetEncoding(1251);
                for (int i = 0; i < MESSAGE_MAX; i++) {
                    MesItem message = new MesItem();
                    byte[] readBytes = new byte[64];
                    message.Type_Param = ms.ReadByte();
                    message.Sub_Param = ms.ReadByte();
                    message.Type_Design = ms.ReadByte();
                    message.Align = ms.ReadByte();
                    // Both floats are read in machine byte order by BitConverter, so the layout
                    // matches DataSave only on the same byte order.
                    ms.Read(readBytes, 0, 4);
                    message.Scale_min = BitConverter.ToSingle(readBytes, 0);
                    ms.Read(readBytes, 0, 4);
                    message.Scale_max = BitConverter.ToSingle(readBytes, 0);
                    message.Porog = ms.ReadByte();
                    message.Condition = ms.ReadByte();
                    message.Sound = ms.ReadByte();
                    message.Reserve = ms.ReadByte();
                    // The parameter number is split across two bytes: the low byte sits at offset
                    // 1 and the high byte in the Reserve slot at offset 15. For example, bytes 44
                    // and 1 give 44 + 1 * 256 = 300. Reserve keeps the raw high byte.
                    message.Sub_Param += message.Reserve * 256;
                    ms.Read(readBytes, 0, 64);
                    // Text is decoded as code page 1251 and surrounding whitespace is trimmed.
                    message.Message = (encoding.GetString(readBytes) ?? "").Trim();
                    items.Add(message);
                }
            }
            bsMess.DataSource = null;
            bsMess.DataSource = items;
        }

        internal void save() {
            try {
                log(FMain.SEPARATOR);
                Driver.Purge(Device);
                log("Запись сообщений");
                byte[] bytesToWrite;
                using (var bufferOut = new MemoryStream()) {
                    var arrayCommand = Encoding.Default.GetBytes(CMD_MESSAGE_WRITE);
                    bufferOut.Write(arrayCommand, 0, arrayCommand.Length);
                    // The header is padded to exactly 10 bytes, so the 640-byte table always
                    // starts at the same offset.
                    bufferOut.strToFix("=0000    ;", 10);
                    byte[] dataSave = DataSave();
                    bufferOut.Write(dataSave, 0, dataSave.Length);
                    Write(bufferOut.ToArray());
                }
                // A 4-byte reply counts as confirmation. Any other length is logged as text.
                byte[] bufferResp = Read(4);

                if (bufferResp == null)
                    log(Strings.FormatResponse);
                else {
                    if (bufferResp.Length == 4) {
                        if (Program.LogDetailed)
                            log(Strings.FormatResponseConfirmed, 4);
                    } else
                        log(Strings.FormatResponse, Encoding.Default.GetString(bufferResp));
                }
            } catch (Exception ex) {
                log(Strings.FormatException, ex.Message);
            }
        }

        /// <summary>
        /// Builds the 640-byte table in the layout DataLoad(byte[]) parses. Missing rows are filled
        /// with new MesItem objects so exactly eight records are sent, and rows past the eighth are
        /// not written.
        /// </summary>
        internal byte[] DataSave() {
            MemoryStream ms;
            ms = new MemoryStream();
            if (items == null)
                items = new List<MesItem>();
            if(items.Count < MESSAGE_MAX)
                while (items.Count < MESSAGE_MAX)
                    items.Add(new MesItem());
            for (int x = 0; x < MESSAGE_MAX; x++) {
                // Type_Param must have a value here. Otherwise the exception ends the write and
                // save() logs it. Values above 255 lose their high bits in every byte cast below.
                ms.WriteByte((byte)items[x].Type_Param.Value);
                ms.WriteByte((byte)(items[x].Sub_Param % 256));
                ms.WriteByte((byte)items[x].Type_Design);
                ms.WriteByte((byte)items[x].Align);
                byte[] floatbyte = BitConverter.GetBytes(items[x].Scale_min);
                ms.Write(floatbyte, 0, floatbyte.Length);
                floatbyte = BitConverter.GetBytes(items[x].Scale_max);
                ms.Write(floatbyte, 0, floatbyte.Length);
                ms.WriteByte((byte)items[x].Porog);
                ms.WriteByte((byte)items[x].Condition);
                ms.WriteByte((byte)items[x].Sound);
                // The high byte of Sub_Param goes into the Reserve slot, mirroring the read in
                // DataLoad(byte[]). Sub_Param 300 is written as 44 here and 1 at offset 1 above.
                ms.WriteByte((byte)(items[x].Sub_Param / 256));
                // An empty message is sent as 64 zero bytes.
                if (string.IsNullOrEmpty(items[x].Message))
                    ms.Write(new byte[64], 0, 64);
                else
                    ms.strToFix(items[x].Message, 64);
            }
            return ms.ToArray();
        }

        /// <summary>
        /// Text export of the same eight rows, padding the list first just as DataSave does.
        /// </summary>
        internal string DataSaveText() {
            if (items == null)
                items = new List<MesItem>();
            if (items.Count < MESSAGE_MAX)
                while (items.Count < MESSAGE_MAX)
                    items.Add(new MesItem());
            StringBuilder sb = new StringBuilder();
            for (int x = 0; x < MESSAGE_MAX; x++) {
                // Each row spans two lines: the numeric fields, then the message text, which may
                // itself contain line breaks.
                sb.AppendLine(String.Format("Message[{0}]={1},{2},{3},{4},{5},{6},{7},{8},{9},{10}," + System.Environment.NewLine +
                    "{11}",
                    x, items[x].Type_Param.GetValueOrDefault(), items[x].Sub_Param, items[x].Type_Design, items[x].Align,
                    items[x].Scale_min.ToString().Replace(",", "."), items[x].Scale_max.ToString().Replace(",", "."), items[x].Porog, items[x].Condition, items[x].Sound, items[x].Reserve,
                    items[x].Message));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Resets all eight rows to parameter 0 (ParmEmpty) with Type_Design 42, an ID that
        /// repType_Design lists.
        /// </summary>
        public void Clear_grid() {
            items.Clear();
            for (int x = 0; x < MESSAGE_MAX; x++) {
                MesItem mes = new MesItem();
                mes.Type_Param = 0;
                mes.Type_Design = 42;
                items.Add(mes);
            }
            bsMess.DataSource = null;
            bsMess.DataSource = items;
        }

        /// <summary>
        /// Replaces the table with the Def_Messages sample rows, then rebinds so the grid sees the
        /// change.
        /// </summary>
        public void Set_page_def() {
            items.Clear();
            MesItem mes = new MesItem();
            foreach (MesItem item in Def_Messages) {
                mes = item;
                items.Add(mes);
            }
            bsMess.DataSource = null;
            bsMess.DataSource = items;
        }

        private void sbDefMessaged_Click(object sender, EventArgs e) {
            Set_page_def();
        }

        private void sbMessClear_Click(object sender, EventArgs e) {
            Clear_grid();
        }

        #region Designer
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMess;
        private DevExpress.XtraGrid.Columns.GridColumn gName_Param;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repNAME;
        private DevExpress.XtraGrid.Columns.GridColumn gType_Param;
        private DevExpress.XtraGrid.Columns.GridColumn gSub_Param;
        private DevExpress.XtraGrid.Columns.GridColumn gType_Design;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repType_Design;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repPage;
        private DevExpress.XtraGrid.Columns.GridColumn gAlign;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repAlign;
        private DevExpress.XtraGrid.Columns.GridColumn gScale_min;
        private DevExpress.XtraGrid.Columns.GridColumn gScale_max;
        private DevExpress.XtraGrid.Columns.GridColumn gPorog;
        private DevExpress.XtraGrid.Columns.GridColumn gCondition;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCond;
        private DevExpress.XtraGrid.Columns.GridColumn gSound;
        private DevExpress.XtraGrid.Columns.GridColumn gReserve;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repTYPE;
        private System.Windows.Forms.BindingSource bsMess;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton sbDefMessaged;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repSound;
        private DevExpress.XtraEditors.SimpleButton sbMessClear;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repMess;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repS_Type_Param;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.grid = new DevExpress.XtraGrid.GridControl();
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
            this.repTYPE = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repNAME = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repColor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repPage = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.sbDefMessaged = new DevExpress.XtraEditors.SimpleButton();
            this.sbMessClear = new DevExpress.XtraEditors.SimpleButton();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repS_Type_Param)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repType_Design)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAlign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTYPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNAME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grid.DataSource = this.bsMess;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.MainView = this.gvMess;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTYPE,
            this.repNAME,
            this.repType_Design,
            this.repAlign,
            this.repColor,
            this.repPage,
            this.repCond,
            this.repSound,
            this.repMess,
            this.repS_Type_Param});
            this.grid.Size = new System.Drawing.Size(759, 446);
            this.grid.TabIndex = 5;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMess});
            // 
            // gvMess
            // 
            this.gvMess.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.gReserve});
            this.gvMess.GridControl = this.grid;
            this.gvMess.Name = "gvMess";
            this.gvMess.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gvMess.OptionsCustomization.AllowColumnMoving = false;
            this.gvMess.OptionsCustomization.AllowFilter = false;
            this.gvMess.OptionsCustomization.AllowGroup = false;
            this.gvMess.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvMess.OptionsCustomization.AllowSort = false;
            this.gvMess.OptionsSelection.MultiSelect = true;
            this.gvMess.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvMess.OptionsView.ShowGroupPanel = false;
            this.gvMess.OptionsView.ShowIndicator = false;
            // 
            // gName_Param
            // 
            this.gName_Param.AppearanceCell.Options.UseTextOptions = true;
            this.gName_Param.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gName_Param.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gName_Param.AppearanceHeader.Options.UseTextOptions = true;
            this.gName_Param.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gName_Param.Caption = "Текст сообщения";
            this.gName_Param.ColumnEdit = this.repMess;
            this.gName_Param.FieldName = "Message";
            this.gName_Param.MaxWidth = 460;
            this.gName_Param.MinWidth = 120;
            this.gName_Param.Name = "gName_Param";
            this.gName_Param.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gName_Param.OptionsFilter.AllowAutoFilter = false;
            this.gName_Param.OptionsFilter.AllowFilter = false;
            this.gName_Param.ToolTip = "Строка сообщения (до 64 символов)";
            this.gName_Param.Visible = true;
            this.gName_Param.VisibleIndex = 0;
            this.gName_Param.Width = 120;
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
            this.gType_Param.AppearanceHeader.Options.UseTextOptions = true;
            this.gType_Param.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gType_Param.Caption = "Параметр";
            this.gType_Param.ColumnEdit = this.repS_Type_Param;
            this.gType_Param.FieldName = "Type_Param";
            this.gType_Param.MaxWidth = 260;
            this.gType_Param.MinWidth = 140;
            this.gType_Param.Name = "gType_Param";
            this.gType_Param.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gType_Param.OptionsFilter.AllowAutoFilter = false;
            this.gType_Param.OptionsFilter.AllowFilter = false;
            this.gType_Param.ToolTip = "Анализируемый параметр";
            this.gType_Param.Visible = true;
            this.gType_Param.VisibleIndex = 1;
            this.gType_Param.Width = 140;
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
            this.gSub_Param.Caption = "Номер";
            this.gSub_Param.FieldName = "Sub_Param";
            this.gSub_Param.MaxWidth = 40;
            this.gSub_Param.MinWidth = 40;
            this.gSub_Param.Name = "gSub_Param";
            this.gSub_Param.ToolTip = "Номер параметра";
            this.gSub_Param.Visible = true;
            this.gSub_Param.VisibleIndex = 2;
            this.gSub_Param.Width = 40;
            // 
            // gType_Design
            // 
            this.gType_Design.Caption = "Размер окна";
            this.gType_Design.ColumnEdit = this.repType_Design;
            this.gType_Design.FieldName = "Type_Design";
            this.gType_Design.MaxWidth = 70;
            this.gType_Design.MinWidth = 70;
            this.gType_Design.Name = "gType_Design";
            this.gType_Design.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gType_Design.OptionsFilter.AllowAutoFilter = false;
            this.gType_Design.OptionsFilter.AllowFilter = false;
            this.gType_Design.ToolTip = "Размер окна (от одной до трех строк)";
            this.gType_Design.Visible = true;
            this.gType_Design.VisibleIndex = 3;
            this.gType_Design.Width = 70;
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
            this.gAlign.Caption = "Выравнивание";
            this.gAlign.ColumnEdit = this.repAlign;
            this.gAlign.FieldName = "Align";
            this.gAlign.MaxWidth = 86;
            this.gAlign.MinWidth = 86;
            this.gAlign.Name = "gAlign";
            this.gAlign.ToolTip = "Выравнивание строки сообщения";
            this.gAlign.Visible = true;
            this.gAlign.VisibleIndex = 4;
            this.gAlign.Width = 86;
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
            this.gScale_min.Caption = "Шкала, мин";
            this.gScale_min.FieldName = "Scale_min";
            this.gScale_min.MaxWidth = 70;
            this.gScale_min.MinWidth = 70;
            this.gScale_min.Name = "gScale_min";
            this.gScale_min.ToolTip = "Минимальное значение, используемое для расчета порога и вывода шкалы";
            this.gScale_min.Visible = true;
            this.gScale_min.VisibleIndex = 5;
            this.gScale_min.Width = 70;
            // 
            // gScale_max
            // 
            this.gScale_max.Caption = "Шкала, макс";
            this.gScale_max.FieldName = "Scale_max";
            this.gScale_max.MaxWidth = 74;
            this.gScale_max.MinWidth = 74;
            this.gScale_max.Name = "gScale_max";
            this.gScale_max.ToolTip = "Максимальное значение, используемое для расчета порога и вывода шкалы";
            this.gScale_max.Visible = true;
            this.gScale_max.VisibleIndex = 6;
            this.gScale_max.Width = 74;
            // 
            // gPorog
            // 
            this.gPorog.Caption = "Порог, %";
            this.gPorog.FieldName = "Porog";
            this.gPorog.MaxWidth = 58;
            this.gPorog.MinWidth = 58;
            this.gPorog.Name = "gPorog";
            this.gPorog.ToolTip = "Порог условия в процентах от разницы максимальгого и минимального значений";
            this.gPorog.Visible = true;
            this.gPorog.VisibleIndex = 7;
            this.gPorog.Width = 58;
            // 
            // gCondition
            // 
            this.gCondition.Caption = "Условие";
            this.gCondition.ColumnEdit = this.repCond;
            this.gCondition.FieldName = "Condition";
            this.gCondition.MaxWidth = 55;
            this.gCondition.MinWidth = 55;
            this.gCondition.Name = "gCondition";
            this.gCondition.ToolTip = "Условие срабатывания относительно порога";
            this.gCondition.Visible = true;
            this.gCondition.VisibleIndex = 8;
            this.gCondition.Width = 55;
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
            this.gSound.Caption = "Звук";
            this.gSound.ColumnEdit = this.repSound;
            this.gSound.FieldName = "Sound";
            this.gSound.MaxWidth = 88;
            this.gSound.MinWidth = 88;
            this.gSound.Name = "gSound";
            this.gSound.ToolTip = "Звуковая индикация срабатывания";
            this.gSound.Visible = true;
            this.gSound.VisibleIndex = 9;
            this.gSound.Width = 88;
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
            this.gReserve.Caption = "Резерв";
            this.gReserve.FieldName = "Reserve";
            this.gReserve.MaxWidth = 44;
            this.gReserve.Name = "gReserve";
            this.gReserve.Width = 44;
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
            // sbDefMessaged
            // 
            this.sbDefMessaged.Location = new System.Drawing.Point(20, 201);
            this.sbDefMessaged.Name = "sbDefMessaged";
            this.sbDefMessaged.Size = new System.Drawing.Size(166, 20);
            this.sbDefMessaged.TabIndex = 8;
            this.sbDefMessaged.Text = "Пример заполнения";
            this.sbDefMessaged.Click += new System.EventHandler(this.sbDefMessaged_Click);
            // 
            // sbMessClear
            // 
            this.sbMessClear.Location = new System.Drawing.Point(241, 201);
            this.sbMessClear.Name = "sbMessClear";
            this.sbMessClear.Size = new System.Drawing.Size(166, 20);
            this.sbMessClear.TabIndex = 9;
            this.sbMessClear.Text = "Очистить таблицу";
            this.sbMessClear.Click += new System.EventHandler(this.sbMessClear_Click);
            // 
            // PageMess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sbMessClear);
            this.Controls.Add(this.sbDefMessaged);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grid);
            this.Name = "PageMess";
            this.Size = new System.Drawing.Size(759, 446);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repS_Type_Param)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repType_Design)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAlign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSound)).EndInit();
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
