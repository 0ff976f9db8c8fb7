/*
 * Edits an external display panel type, a 1-wire temperature sensor choice, up to 16 cameras and,
 * on some devices, up to 6 boards, and converts them to and from one fixed binary block. load
 * sends the read command, reads up to 570 bytes and hands them to DataLoad. That block is 2 +
 * 16×31 + 6×12 = 570 bytes: a type byte, a sensor byte, then fixed-size camera and board records.
 * DataLoad fills the lists bound to the two grids. save sends the write command with the password
 * and the block built by DataSave, which pads empty slots with zeros. Whether the camera grid is
 * editable depends on IsFTDI and on panel type 10; this is reapplied on load, on the main form's
 * type change and on each radio selection.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DisplayConfigure
{
    /// <summary>
    /// Работа с внешними модулями
    /// </summary>
    public class ExternalDevices : BaseControl
    {
        const int CAMERAS_COUNT = 16; // кол-во структур камер в настройках АвтоГРАФ
        /// <summary>
        /// 31 = 1 address + 1 size + 1 compression + 2 period + 4 input flags + 22 name bytes, and
        /// DataSave pads each unused camera slot with this many zero bytes.
        /// </summary>
        const int CAMERA_STRUCT_SIZE = 31; // кол-во байт в структуре одной камеры
        const int TABLO_COUNT = 6; // кол-во структур табло в настройках АвтоГРАФ
        /// <summary>
        /// 12 = 1 type + 1 id + 2 width + 1 height + 1 font + 1 effect + 1 alignment + 1 speed + 2
        /// stay time + 1 reserve byte.
        /// </summary>
        const int TABLO_STRUCT_SIZE = 12; // кол-во байт в структуре одного табло
        /// <summary>
        /// There is no trailing semicolon here because save appends "=", the 8-character password
        /// and ";" before the data block.
        /// </summary>
        const string CMD_EPANEL_WRITE = "TABLO_WRITE";
        const string CMD_EPANEL_READ = "TABLO_READ;";
        public RadioGroup rgEXTPANEL_TEMP;
        public RadioGroup rgEXTPANEL_TYPE;
        GridControl grid;
        GridView gv;
        GridColumn gcADDR;
        GridColumn gcRESOLUTION;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repRESOLUTION;
        GridColumn gcCOMPRESSION;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repseCOMPRESSION;
        GridColumn gcPERIOD;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repsePERIOD;
        GridColumn gcINPUTS;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repcbBITS;
        BindingSource bsrc;
        /// <summary>
        /// DataLoad and Clear replace these lists rather than clearing them, so each replacement
        /// must be assigned to bsrc or bsConf again or the grids keep showing the old list.
        /// </summary>
        List<CameraItem> cams = new List<CameraItem>();
        List<TabloItem> tabs = new List<TabloItem>();
        GridColumn gcNAME;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        GroupControl gcDISPLAY_TYPE;
        GroupControl gc1WIRE_TYPE;
        private SimpleButton btnCLEAR;
        private GridControl gridConf;
        private GridView gvc;
        private GridColumn gcType;
        private GridColumn gcId;
        private GridColumn gcWidht;
        private GridColumn gcHeight;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn gcFont;
        private GridColumn gcEffect;
        private GridColumn gcSpeed;
        private BindingSource bsConf;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repItLookUpType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repItLookUpFont;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repItLookUpEffect;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinEditSpeed;
        private Label label1;
        private System.ComponentModel.IContainer components = null;

        public ExternalDevices()
        {
            InitializeComponent();

            // In design mode the rest is skipped, so the designer-set captions and items stay as
            // they are.
            if (this.DesignMode) return;

            // The IDs are the Size byte stored per camera; new rows default to 3, shown as
            // 640x480.
            repRESOLUTION.DataSource = new NameItem[]
            {
                new NameItem(1, "160x128", TarType.None),
                new NameItem(2, "320x240", TarType.None),
                new NameItem(3, "640x480", TarType.None),
                new NameItem(4, "1280x1024", TarType.None),
                new NameItem(5, "1600x1200", TarType.None)
            };

            // The checked items use the values 1, 2, 4 … 32768, so Inputs is a bitmask, and it is
            // stored as 4 bytes.
            repcbBITS.SetFlags(typeof(BitFlags));
            bsrc.DataSource = cams = new List<CameraItem>();
            gc1WIRE_TYPE.Text = Strings.Wire1Sensor;
            gcDISPLAY_TYPE.Text = Strings.DisplayType;

            rgEXTPANEL_TEMP.Properties.Items[0].Description = Strings.NotInstalled;
            // Item i gets the caption Sensor i, and its value equals its index, so the selected
            // index is the byte stored for the sensor.
            for (int i = 1; i < rgEXTPANEL_TEMP.Properties.Items.Count; i++)
                rgEXTPANEL_TEMP.Properties.Items[i].Description = Strings.Sensor + $" {i}";

            btnCLEAR.Text = Strings.Clear;
            gcNAME.Caption = Strings.Name;
            gcADDR.Caption = Strings.Address;
            gcINPUTS.Caption = Strings.Flags;
            gcCOMPRESSION.Caption = Strings.Compression;
            gcRESOLUTION.Caption = Strings.Resolution;
            gcPERIOD.Caption = Strings.Period;

            // The 11 items are rebuilt with values equal to their indexes 0..10; the last one (10)
            // starts disabled and ExternalDevices_OnTypeChanged enables it only for FTDI.
            rgEXTPANEL_TYPE.Properties.Items.Clear();
            rgEXTPANEL_TYPE.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(0, Strings.NotInstalled));
            rgEXTPANEL_TYPE.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(1, Strings.TypeTransdetail));
            rgEXTPANEL_TYPE.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(2, Strings.TypeIskra));
            rgEXTPANEL_TYPE.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(3, Strings.TypeCPower));
            rgEXTPANEL_TYPE.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(4, Strings.TypeOrbita));
            rgEXTPANEL_TYPE.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(5, Strings.TypeCPower_2016));
            for (int i = 6; i <= 9; i++)
                rgEXTPANEL_TYPE.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(i, Strings.Type + " " + $"{i}"));
            rgEXTPANEL_TYPE.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(10, Strings.TypeCamera) { Enabled = false });

            // The lookup IDs are the Type byte; 0 means no board, and DataLoad treats a record
            // with Type 0 as an empty slot.
            repItLookUpType.DataSource = new NameItem[]
            {
                new NameItem(0, "Нет табло", TarType.None),
                new NameItem(1, "Лобовое", TarType.None),
                new NameItem(2, "Боковое", TarType.None),
                new NameItem(3, "Заднее", TarType.None),
                new NameItem(4, "Салонное", TarType.None)
            };

            // The ID, not the shown text, is stored in Font_size_style; new boards default to 2,
            // shown as 16.
            repItLookUpFont.DataSource = new NameItem[]
            {
                new NameItem(0, "8", TarType.None),
                new NameItem(1, "12", TarType.None),
                new NameItem(2, "16", TarType.None)
            };

            repItLookUpEffect.DataSource = new NameItem[]
            {
                new NameItem(0, "Постоянный вывод", TarType.None),
                new NameItem(1, "Бегущая строка", TarType.None)
            };

            bsConf.DataSource = tabs = new List<TabloItem>();

        }

        private void ExternalDevices_Load(object sender, EventArgs e)
        {
            if (this.DesignMode) return;
            (Application.OpenForms[0] as FMain).OnTypeChanged += ExternalDevices_OnTypeChanged;
            // The page loads when first shown, maybe after the driver was chosen: apply it now.
            ExternalDevices_OnTypeChanged(IsFTDI);
        }

        internal void Clear()
        {
            // Only the camera list is reset; the boards and both radio choices keep their values.
            bsrc.DataSource = cams = new List<CameraItem>();
        }

        // стало известно о смене класса устройства
        private void ExternalDevices_OnTypeChanged(bool isFTDI)
        {
            // The grid can be edited unless the link is FTDI, in which case only panel type 10
            // unlocks it; the last radio item can be chosen only on FTDI.
            grid.Enabled = !IsFTDI || rgEXTPANEL_TYPE.SelectedIndex == 10;
            rgEXTPANEL_TYPE.Properties.Items[rgEXTPANEL_TYPE.Properties.Items.Count - 1].Enabled = IsFTDI;
        }

        /// <summary>
        /// Загрузка данных из устройства.
        /// </summary>
        /// <param name="buff"></param>
        internal void DataLoad(byte[] buff)
        {
            // A fresh list is built, and the grid sees it only after the assignment to bsrc
            // further down.
            cams = new List<CameraItem>();
            MemoryStream ms = new MemoryStream(buff);
            // Setting SelectedIndex works because the item values equal their indexes; it also
            // raises SelectedIndexChanged, which updates the enabled states.
            rgEXTPANEL_TYPE.SelectedIndex = ms.ReadByte();
            rgEXTPANEL_TEMP.SelectedIndex = ms.ReadByte();
            // Code page 1251 is single-byte, so the 22-byte field holds exactly 22 characters;
            // DataSave uses the same encoding.
            Encoding enc = Encoding.GetEncoding(1251);

            for (int i = 0; i < CAMERAS_COUNT; i++)
            {
                // MemoryStream.ReadByte returns -1 past the end of a short buffer, so Addr becomes
                // -1 and the slot counts as empty.
                CameraItem camera = new CameraItem()
                {
                    Addr = ms.ReadByte()
                };
                // Address 0 marks an empty slot; its other 30 bytes are still read so that the
                // stream stays on the next 31-byte record.
                if (camera.Addr > 0)
                {
                    camera.Size = ms.ReadByte();
                    camera.Compress = ms.ReadByte();
                    byte[] b = new byte[4];
                    // Only 2 bytes go into the 4-byte buffer; BitConverter uses the machine byte
                    // order, which is little-endian on common platforms.
                    ms.Read(b, 0, 2);
                    camera.Period = BitConverter.ToUInt16(b, 0);
                    // All 4 bytes are overwritten here, so nothing is left over from the period
                    // read.
                    ms.Read(b, 0, 4);
                    camera.Inputs = (BitFlags)BitConverter.ToInt32(b, 0);
                    b = new byte[22];
                    ms.Read(b, 0, 22);
                    // The zero bytes that pad the name go too (Trim() keeps them).
                    camera.Name = (enc.GetString(b) ?? "").Trim('\0').Trim();
                    cams.Add(camera);
                }
                else
                {
                    byte[] b = new byte[30];
                    ms.Read(b, 0, b.Length);
                }
            }
            bsrc.DataSource = cams;
            grid.Enabled = !IsFTDI || rgEXTPANEL_TYPE.SelectedIndex == 10;
            // The temperature sensor choice is locked while panel type 10 (cameras) is selected.
            rgEXTPANEL_TEMP.Enabled = rgEXTPANEL_TYPE.SelectedIndex < 10;

            // Boards are read only when Program.IsConfTabloDevice is set; otherwise any remaining
            // bytes are ignored and tabs keeps its earlier contents.
            if (Program.IsConfTabloDevice)
            {
                tabs = new List<TabloItem>();
                for (int i = 0; i < TABLO_COUNT; i++)
                {
                    TabloItem tablo = new TabloItem()
                    {
                        Type = ms.ReadByte()
                    };
                    // Type 0 is an empty slot; the remaining 11 bytes of its 12-byte record are
                    // skipped to stay aligned.
                    if (tablo.Type > 0)
                    {
                        tablo.Id = ms.ReadByte();
                        byte[] b = new byte[4];
                        ms.Read(b, 0, 2);
                        tablo.Widht = BitConverter.ToUInt16(b, 0);
                        tablo.Height = ms.ReadByte();
                        tablo.Font_size_style = ms.ReadByte();
                        tablo.Effect = ms.ReadByte();
                        tablo.Alignment = ms.ReadByte();
                        tablo.Speed = ms.ReadByte();
                        ms.Read(b, 0, 2);
                        tablo.Stay_time = BitConverter.ToUInt16(b, 0);
                        tablo.Reserve_1 = ms.ReadByte();
                        tabs.Add(tablo);
                    }
                    else
                    {
                        byte[] b = new byte[11];
                        ms.Read(b, 0, b.Length);
                    }
                }
                bsConf.DataSource = tabs;

                // The board grid is shown only when panel type 3 comes back from the unit. It starts
                // hidden, so a display without boards (before 5.30) never shows it.
                if (rgEXTPANEL_TYPE.SelectedIndex == 3) gridConf.Visible = true;
                else gridConf.Visible = false;
            }
        }

        /// <summary>
        /// Получение структуры данных для записи в устройство.
        /// </summary>
        /// <returns></returns>
        internal byte[] DataSave()
        {
            MemoryStream ms = new MemoryStream();
            int cnt = 0;
            // EditValue holds the integer item value, 0..10 for the type and 0..8 for the sensor.
            ms.WriteByte((byte)(int)rgEXTPANEL_TYPE.EditValue);
            ms.WriteByte((byte)(int)rgEXTPANEL_TEMP.EditValue);
            Encoding enc = Encoding.GetEncoding(1251);
            // Cameras are written in address order, not grid order. For example, 3 cameras give 2
            // + 3×31 bytes, then 13×31 zero bytes of padding.
            foreach (CameraItem camera in cams.OrderBy(p => p.Addr))
            {
                ms.WriteByte((byte)camera.Addr);
                ms.WriteByte((byte)camera.Size);
                ms.WriteByte((byte)camera.Compress);
                byte[] b = BitConverter.GetBytes((ushort)camera.Period);
                ms.Write(b, 0, b.Length);
                b = BitConverter.GetBytes((int)camera.Inputs);
                ms.Write(b, 0, b.Length);
                b = enc.GetBytes(camera.Name);
                // Array.Resize pads the name with zeros or cuts it to 22 bytes, which fills the
                // fixed name field; DataLoad strips that padding again.
                Array.Resize(ref b, 22);
                ms.Write(b, 0, b.Length);
                cnt++;
            }
            // Each padded slot starts with a zero address byte, so DataLoad reads it back as
            // empty.
            if (cnt < CAMERAS_COUNT)
            {
                byte[] b = new byte[(CAMERAS_COUNT - cnt) * CAMERA_STRUCT_SIZE];
                ms.Write(b, 0, b.Length);
            }

            cnt = 0;
            // Boards are always written, sorted by Type, even when IsConfTabloDevice is off. A row
            // left at Type 0 is written but read back as an empty slot.
            foreach (TabloItem tablo in tabs.OrderBy(p => p.Type))
            {
                ms.WriteByte((byte)tablo.Type);
                ms.WriteByte((byte)tablo.Id);
                byte[] b = BitConverter.GetBytes((ushort)tablo.Widht);
                ms.Write(b, 0, b.Length);
                ms.WriteByte((byte)tablo.Height);
                ms.WriteByte((byte)tablo.Font_size_style);
                ms.WriteByte((byte)tablo.Effect);
                ms.WriteByte((byte)tablo.Alignment);
                ms.WriteByte((byte)tablo.Speed);
                b = BitConverter.GetBytes((ushort)tablo.Stay_time);
                ms.Write(b, 0, b.Length);
                ms.WriteByte((byte)tablo.Reserve_1);
                cnt++;
            }
            if (cnt < TABLO_COUNT)
            {
                byte[] b = new byte[(TABLO_COUNT - cnt) * TABLO_STRUCT_SIZE];
                ms.Write(b, 0, b.Length);
            }

            return ms.ToArray();
        }

        /// <summary>
        /// Получение списка камер в текстовом формате (параметры команды log)
        /// </summary>
        /// <returns></returns>
        internal string DataSaveText()
        {
            StringBuilder sb = new StringBuilder();
            int cnt = 0;
            // In these lines input flags come before period, the reverse of the binary order, and
            // no lines are written for empty slots.
            sb.AppendLine(";Camera[index]=addr,size,compress,input_flags,period,name");
            foreach (CameraItem camera in cams.OrderBy(p => p.Addr))
            {
                // The index is the position in address order, not the address: cameras at
                // addresses 5 and 2 give Camera[0]=2,… and Camera[1]=5,….
                sb.AppendLine($@"Camera[{cnt}]={camera.Addr},{camera.Size},{camera.Compress},{(int)camera.Inputs},{camera.Period},{camera.Name}");
                cnt++;
            }
            sb.AppendLine($"ExternalDevices={(int)rgEXTPANEL_TYPE.EditValue},{(int)rgEXTPANEL_TEMP.EditValue}");
            return sb.ToString();
        }


        private void gv_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            CameraItem newCamera = gv.GetRow(e.RowHandle) as CameraItem;
            if (newCamera == null) return;
            label1.Text = gv.RowCount.ToString();
            // Period 45 passes gv_ValidateRow (0 or at least 30); compression 250 is the top of
            // the 20..250 editor range, and Size 3 is 640x480.
            newCamera.Period = 45;
            newCamera.Compress = 250;
            newCamera.Size = 3;
            // The new address is one above the highest in use: with addresses 1, 2 and 5 it gets
            // 6.
            newCamera.Addr = cams.Any() ? cams.Max(p => p.Addr) + 1 : 1;
            newCamera.Name = "Camera " + cams.Count();
        }

        private void gvc_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            TabloItem newTablo = gvc.GetRow(e.RowHandle) as TabloItem;
            if (newTablo == null) return;

            newTablo.Type = 0; // по умолчанию никакое не выбрано
            // The Id is one above the highest in use, or 1 when the list is empty; the Type stays
            // 0, so the row is treated as empty until a type is picked.
            newTablo.Id = tabs.Any() ? tabs.Max(p => p.Id) + 1 : 1;
            newTablo.Widht = 96;
            newTablo.Height = 16;
            newTablo.Font_size_style = 2;
            // 0 постоянный вывод 1 бегущая строка
            newTablo.Effect = 0;
            newTablo.Alignment = 1;
            newTablo.Speed = 0;
            newTablo.Stay_time = 0;
            newTablo.Reserve_1 = 0;
        }

        private void repNAME_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button 0 is the Delete button of the name editor.
            if (e.Button.Index == 0)
            {
                CameraItem cam = gv.GetFocusedRow() as CameraItem;
                cams.Remove(cam);
                // List<T> raises no change notifications, so the data source is cleared and set
                // again to make the grid show the removal.
                bsrc.DataSource = null;
                bsrc.DataSource = cams;
            }
        }

        private void rgEXTPANEL_TYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With an FTDI link the camera grid is editable only when the camera item (index 10)
            // is selected.
            // On non-FTDI devices the camera grid stays enabled whatever panel type is chosen.
            if (IsFTDI) grid.Enabled = rgEXTPANEL_TYPE.SelectedIndex == 10;
            // The temperature choice is locked while panel type 10 (cameras) is selected.
            rgEXTPANEL_TEMP.Enabled = rgEXTPANEL_TYPE.SelectedIndex < 10;
        }

        private void gv_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            CameraItem ci = e.Row as CameraItem;
            if (ci == null) return;
            // Addresses must be unique across cameras. The spin editor already limits them to
            // 1..16, which together caps the list at 16 records.
            // ReferenceEquals excludes the row being validated, which may already be in cams. Only
            // another camera with the same address fails.
            e.Valid = !cams.Any(p => (p.Addr == ci.Addr) && (!ReferenceEquals(p, ci)));
            if (!e.Valid) e.ErrorText = Strings.MsgAlreadyAddress;
            else
            {
                // This runs only after the address check passes, so at most one error shows; for
                // example, a period of 29 fails and 30 passes.
                e.Valid = (ci.Period == 0) || (ci.Period >= 30);
                if (!e.Valid) e.ErrorText = Strings.MsgInvalidPeriod;
            }
        }

        private void load()
        {
            try
            {
                if (Program.LogDetailed) log(FMain.SEPARATOR);
                log(Strings.ReadExtDevices);
                // Leftover input is purged first so that the reply read below belongs to this
                // command.
                Driver.Purge(Device);
                Write(Encoding.Default.GetBytes(CMD_EPANEL_READ));
                // The fixed 150 ms pause gives the device time to answer before up to 570 bytes,
                // one full block, are read.
                Thread.Sleep(150);
                byte[] buff = Read(570);

                // Any non-empty reply goes to DataLoad, even one shorter than 570 bytes; an empty
                // reply is only logged.
                if (buff == null) log(Strings.FormatResponse, "NULL");
                else if (buff.Length >= 1)
                {
                    if (Program.LogDetailed) log(Strings.FormatRead, buff[0].ToString("X2") + "h");
                    DataLoad(buff);
                }
                else log(Strings.FormatResponse, Encoding.Default.GetString(buff));
            }
            catch (Exception e)
            {
                log(Strings.FormatResponse, e.Message);
                return;
            }
        }

        internal void save()
        {
            try
            {
                // The message is "TABLO_WRITE=" + the password padded with spaces to 8 characters
                // + ";" + the binary block from DataSave.
                log(FMain.SEPARATOR);
                Driver.Purge(Device);
                using (MemoryStream m = new MemoryStream())
                {
                    byte[] b = Encoding.Default.GetBytes(CMD_EPANEL_WRITE);
                    m.Write(b, 0, b.Length);

                    m.strToFix("=", 1);
                    m.strToFix(txPASS.Text.PadRight(8, ' '), 8);
                    m.strToFix(";", 1);

                    b = DataSave();
                    m.Write(b, 0, b.Length);
                    Write(m.ToArray());
                }
                // The 2-byte reply is checked only for being present; just its length is logged.
                byte[] buff = Read(2);
                if ((buff == null) || (!buff.Any())) log(Strings.FormatResponse, "NULL");
                else log(Strings.FormatResponse, buff.Length);
            }
            catch (Exception e)
            {
                log(Strings.FormatException, e.Message);
            }
        }

        internal void DataLoad()
        {
            // This overload reads from the device; the one taking a buffer only parses.
            load();
        }

        private void btnCLEAR_Click(object sender, EventArgs e)
        {
            // The focused board is removed and the source is set again because List<T> does not
            // notify the grid.
            TabloItem tab = gvc.GetFocusedRow() as TabloItem;
            tabs.Remove(tab);
            bsConf.DataSource = null;
            bsConf.DataSource = tabs;
        }

// Designer

        protected override void Dispose(bool disposing)
        {
            // Disposing the container also releases the two binding sources created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout also sets the ranges the grids enforce: camera address 1..16,
        /// compression 20..250, period at most 65000, board speed 1..100, and a name MaxLength of
        /// 22 that matches the 22-byte field. gridConf starts hidden and the camera radio item
        /// starts disabled. The wiring includes InitNewRow for both grids, ValidateRow for the
        /// camera grid only, the name Delete button, the type SelectedIndexChanged handler and
        /// Load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExternalDevices));
            this.rgEXTPANEL_TEMP = new DevExpress.XtraEditors.RadioGroup();
            this.rgEXTPANEL_TYPE = new DevExpress.XtraEditors.RadioGroup();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.bsrc = new System.Windows.Forms.BindingSource(this.components);
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcADDR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcRESOLUTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repRESOLUTION = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcCOMPRESSION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repseCOMPRESSION = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcPERIOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repsePERIOD = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcINPUTS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repcbBITS = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcDISPLAY_TYPE = new DevExpress.XtraEditors.GroupControl();
            this.gc1WIRE_TYPE = new DevExpress.XtraEditors.GroupControl();
            this.btnCLEAR = new DevExpress.XtraEditors.SimpleButton();
            this.gridConf = new DevExpress.XtraGrid.GridControl();
            this.bsConf = new System.Windows.Forms.BindingSource(this.components);
            this.gvc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItLookUpType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWidht = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFont = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItLookUpFont = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcEffect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItLookUpEffect = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcSpeed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSpinEditSpeed = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.rgEXTPANEL_TEMP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgEXTPANEL_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRESOLUTION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repseCOMPRESSION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repsePERIOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcbBITS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDISPLAY_TYPE)).BeginInit();
            this.gcDISPLAY_TYPE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc1WIRE_TYPE)).BeginInit();
            this.gc1WIRE_TYPE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsConf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItLookUpType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItLookUpFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItLookUpEffect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinEditSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // rgEXTPANEL_TEMP
            // 
            this.rgEXTPANEL_TEMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgEXTPANEL_TEMP.EditValue = 0;
            this.rgEXTPANEL_TEMP.Location = new System.Drawing.Point(2, 20);
            this.rgEXTPANEL_TEMP.Name = "rgEXTPANEL_TEMP";
            this.rgEXTPANEL_TEMP.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "(нет)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Датчик 1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Датчик 2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Датчик 3"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Датчик 4"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Датчик 5"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Датчик 6"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Датчик 7"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Датчик 8")});
            this.rgEXTPANEL_TEMP.Size = new System.Drawing.Size(167, 272);
            this.rgEXTPANEL_TEMP.TabIndex = 24;
            // 
            // rgEXTPANEL_TYPE
            // 
            this.rgEXTPANEL_TYPE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgEXTPANEL_TYPE.EditValue = 0;
            this.rgEXTPANEL_TYPE.Location = new System.Drawing.Point(2, 20);
            this.rgEXTPANEL_TYPE.Name = "rgEXTPANEL_TYPE";
            this.rgEXTPANEL_TYPE.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "(нет)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Трансдеталь"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Искра"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Тип 3"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Тип 4"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Тип 5"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Тип 6"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Тип 7"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Тип 8"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "Тип 9"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "Камеры", false)});
            this.rgEXTPANEL_TYPE.Size = new System.Drawing.Size(169, 220);
            this.rgEXTPANEL_TYPE.TabIndex = 22;
            this.rgEXTPANEL_TYPE.SelectedIndexChanged += new System.EventHandler(this.rgEXTPANEL_TYPE_SelectedIndexChanged);
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.Cursor = System.Windows.Forms.Cursors.Default;
            this.grid.DataSource = this.bsrc;
            this.grid.Location = new System.Drawing.Point(177, 2);
            this.grid.MainView = this.gv;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repRESOLUTION,
            this.repseCOMPRESSION,
            this.repsePERIOD,
            this.repcbBITS,
            this.repositoryItemTextEdit1,
            this.repositoryItemSpinEdit1});
            this.grid.Size = new System.Drawing.Size(513, 240);
            this.grid.TabIndex = 28;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
            // 
            // gv
            // 
            this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNAME,
            this.gcADDR,
            this.gcRESOLUTION,
            this.gcCOMPRESSION,
            this.gcPERIOD,
            this.gcINPUTS});
            this.gv.GridControl = this.grid;
            this.gv.Name = "gv";
            this.gv.NewItemRowText = "Встаньте сюда чтобы добавить новую запись";
            this.gv.OptionsCustomization.AllowColumnMoving = false;
            this.gv.OptionsCustomization.AllowColumnResizing = false;
            this.gv.OptionsCustomization.AllowFilter = false;
            this.gv.OptionsCustomization.AllowGroup = false;
            this.gv.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv.OptionsCustomization.AllowSort = false;
            this.gv.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.gv.OptionsView.ShowIndicator = false;
            this.gv.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gv_InitNewRow);
            this.gv.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gv_ValidateRow);
            // 
            // gcNAME
            // 
            this.gcNAME.Caption = "Название";
            this.gcNAME.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gcNAME.FieldName = "Name";
            this.gcNAME.Name = "gcNAME";
            this.gcNAME.Visible = true;
            this.gcNAME.VisibleIndex = 0;
            this.gcNAME.Width = 103;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemButtonEdit1.MaxLength = 22;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repNAME_ButtonClick);
            // 
            // gcADDR
            // 
            this.gcADDR.AppearanceHeader.Options.UseTextOptions = true;
            this.gcADDR.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcADDR.Caption = "Адрес";
            this.gcADDR.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gcADDR.FieldName = "Addr";
            this.gcADDR.Name = "gcADDR";
            this.gcADDR.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcADDR.OptionsColumn.FixedWidth = true;
            this.gcADDR.OptionsFilter.AllowAutoFilter = false;
            this.gcADDR.OptionsFilter.AllowFilter = false;
            this.gcADDR.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcADDR.Visible = true;
            this.gcADDR.VisibleIndex = 1;
            this.gcADDR.Width = 66;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // gcRESOLUTION
            // 
            this.gcRESOLUTION.Caption = "Размер";
            this.gcRESOLUTION.ColumnEdit = this.repRESOLUTION;
            this.gcRESOLUTION.FieldName = "Size";
            this.gcRESOLUTION.Name = "gcRESOLUTION";
            this.gcRESOLUTION.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcRESOLUTION.OptionsFilter.AllowAutoFilter = false;
            this.gcRESOLUTION.OptionsFilter.AllowFilter = false;
            this.gcRESOLUTION.Visible = true;
            this.gcRESOLUTION.VisibleIndex = 2;
            this.gcRESOLUTION.Width = 78;
            // 
            // repRESOLUTION
            // 
            this.repRESOLUTION.AutoHeight = false;
            this.repRESOLUTION.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repRESOLUTION.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name2")});
            this.repRESOLUTION.DisplayMember = "Name";
            this.repRESOLUTION.Name = "repRESOLUTION";
            this.repRESOLUTION.NullText = "-";
            this.repRESOLUTION.ShowFooter = false;
            this.repRESOLUTION.ShowHeader = false;
            this.repRESOLUTION.ShowLines = false;
            this.repRESOLUTION.ValueMember = "ID";
            // 
            // gcCOMPRESSION
            // 
            this.gcCOMPRESSION.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCOMPRESSION.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcCOMPRESSION.Caption = "Сжатие";
            this.gcCOMPRESSION.ColumnEdit = this.repseCOMPRESSION;
            this.gcCOMPRESSION.FieldName = "Compress";
            this.gcCOMPRESSION.Name = "gcCOMPRESSION";
            this.gcCOMPRESSION.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCOMPRESSION.OptionsColumn.FixedWidth = true;
            this.gcCOMPRESSION.OptionsFilter.AllowAutoFilter = false;
            this.gcCOMPRESSION.OptionsFilter.AllowFilter = false;
            this.gcCOMPRESSION.ToolTip = "Сжатие, от 20 (максимальное качество и размер) до 250 (минимальное качество и разм" +
    "ер)";
            this.gcCOMPRESSION.Visible = true;
            this.gcCOMPRESSION.VisibleIndex = 3;
            this.gcCOMPRESSION.Width = 49;
            // 
            // repseCOMPRESSION
            // 
            this.repseCOMPRESSION.AutoHeight = false;
            this.repseCOMPRESSION.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repseCOMPRESSION.IsFloatValue = false;
            this.repseCOMPRESSION.Mask.EditMask = "N00";
            this.repseCOMPRESSION.MaxValue = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.repseCOMPRESSION.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.repseCOMPRESSION.Name = "repseCOMPRESSION";
            // 
            // gcPERIOD
            // 
            this.gcPERIOD.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPERIOD.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcPERIOD.Caption = "Период";
            this.gcPERIOD.ColumnEdit = this.repsePERIOD;
            this.gcPERIOD.FieldName = "Period";
            this.gcPERIOD.Name = "gcPERIOD";
            this.gcPERIOD.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcPERIOD.OptionsColumn.FixedWidth = true;
            this.gcPERIOD.OptionsFilter.AllowAutoFilter = false;
            this.gcPERIOD.OptionsFilter.AllowFilter = false;
            this.gcPERIOD.ToolTip = "Период съемки, в секундах. Минимально - 15 сек";
            this.gcPERIOD.Visible = true;
            this.gcPERIOD.VisibleIndex = 4;
            this.gcPERIOD.Width = 45;
            // 
            // repsePERIOD
            // 
            this.repsePERIOD.AutoHeight = false;
            this.repsePERIOD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repsePERIOD.IsFloatValue = false;
            this.repsePERIOD.Mask.EditMask = "N00";
            this.repsePERIOD.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.repsePERIOD.Name = "repsePERIOD";
            // 
            // gcINPUTS
            // 
            this.gcINPUTS.Caption = "Биты";
            this.gcINPUTS.ColumnEdit = this.repcbBITS;
            this.gcINPUTS.FieldName = "Inputs";
            this.gcINPUTS.Name = "gcINPUTS";
            this.gcINPUTS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcINPUTS.OptionsFilter.AllowAutoFilter = false;
            this.gcINPUTS.OptionsFilter.AllowFilter = false;
            this.gcINPUTS.ToolTip = "Биты сработки от входов АвтоГРАФ";
            this.gcINPUTS.Visible = true;
            this.gcINPUTS.VisibleIndex = 5;
            this.gcINPUTS.Width = 77;
            // 
            // repcbBITS
            // 
            this.repcbBITS.AutoHeight = false;
            this.repcbBITS.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repcbBITS.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "Вход 1"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "Вход 2"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(4, "Вход 3"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(8, "Вход 4"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(16, "Вход 5"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(32, "Вход 6"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(64, "Вход 7"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(128, "Вход 8"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(256, "iButton"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(512, "Событие 10"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1024, "Событие 11"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2048, "Событие 12"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(4096, "Событие 13"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(8192, "Событие 14"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(16384, "Событие 15"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(32768, "Событие 16")});
            this.repcbBITS.Name = "repcbBITS";
            this.repcbBITS.SelectAllItemCaption = "(Все)";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 22;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gcDISPLAY_TYPE
            // 
            this.gcDISPLAY_TYPE.Controls.Add(this.rgEXTPANEL_TYPE);
            this.gcDISPLAY_TYPE.Location = new System.Drawing.Point(2, 2);
            this.gcDISPLAY_TYPE.Name = "gcDISPLAY_TYPE";
            this.gcDISPLAY_TYPE.Size = new System.Drawing.Size(173, 242);
            this.gcDISPLAY_TYPE.TabIndex = 31;
            this.gcDISPLAY_TYPE.Text = "Тип табло";
            // 
            // gc1WIRE_TYPE
            // 
            this.gc1WIRE_TYPE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gc1WIRE_TYPE.Controls.Add(this.rgEXTPANEL_TEMP);
            this.gc1WIRE_TYPE.Location = new System.Drawing.Point(4, 250);
            this.gc1WIRE_TYPE.Name = "gc1WIRE_TYPE";
            this.gc1WIRE_TYPE.Size = new System.Drawing.Size(171, 294);
            this.gc1WIRE_TYPE.TabIndex = 32;
            this.gc1WIRE_TYPE.Text = "Температура 1wire";
            // 
            // btnCLEAR
            // 
            this.btnCLEAR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCLEAR.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCLEAR.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCLEAR.ImageOptions.Image")));
            this.btnCLEAR.Location = new System.Drawing.Point(177, 548);
            this.btnCLEAR.Name = "btnCLEAR";
            this.btnCLEAR.Size = new System.Drawing.Size(191, 23);
            this.btnCLEAR.TabIndex = 33;
            this.btnCLEAR.Text = "Очистить выбранную строку";
            this.btnCLEAR.Click += new System.EventHandler(this.btnCLEAR_Click);
            // 
            // gridConf
            // 
            this.gridConf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridConf.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridConf.DataSource = this.bsConf;
            this.gridConf.Location = new System.Drawing.Point(177, 250);
            this.gridConf.MainView = this.gvc;
            this.gridConf.Name = "gridConf";
            this.gridConf.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repItLookUpType,
            this.repItLookUpFont,
            this.repItLookUpEffect,
            this.repSpinEditSpeed});
            this.gridConf.Size = new System.Drawing.Size(513, 278);
            this.gridConf.TabIndex = 34;
            this.gridConf.Visible = false;
            this.gridConf.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvc});
            // 
            // gvc
            // 
            this.gvc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcType,
            this.gcId,
            this.gcWidht,
            this.gcHeight,
            this.gcFont,
            this.gcEffect,
            this.gcSpeed});
            this.gvc.DetailHeight = 450;
            this.gvc.GridControl = this.gridConf;
            this.gvc.Name = "gvc";
            this.gvc.NewItemRowText = "Встаньте сюда чтобы добавить новую запись";
            this.gvc.OptionsCustomization.AllowColumnMoving = false;
            this.gvc.OptionsCustomization.AllowColumnResizing = false;
            this.gvc.OptionsCustomization.AllowFilter = false;
            this.gvc.OptionsCustomization.AllowGroup = false;
            this.gvc.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvc.OptionsCustomization.AllowSort = false;
            this.gvc.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvc.OptionsView.ShowGroupPanel = false;
            this.gvc.OptionsView.ShowIndicator = false;
            this.gvc.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvc_InitNewRow);
            // 
            // gcType
            // 
            this.gcType.AppearanceHeader.Options.UseTextOptions = true;
            this.gcType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcType.Caption = "Тип табло";
            this.gcType.ColumnEdit = this.repItLookUpType;
            this.gcType.FieldName = "Type";
            this.gcType.Name = "gcType";
            this.gcType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcType.OptionsFilter.AllowAutoFilter = false;
            this.gcType.OptionsFilter.AllowFilter = false;
            this.gcType.Visible = true;
            this.gcType.VisibleIndex = 0;
            this.gcType.Width = 67;
            // 
            // repItLookUpType
            // 
            this.repItLookUpType.AutoHeight = false;
            this.repItLookUpType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItLookUpType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Тип табло", 10, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repItLookUpType.DisplayMember = "Name";
            this.repItLookUpType.Name = "repItLookUpType";
            this.repItLookUpType.NullText = "";
            this.repItLookUpType.ShowHeader = false;
            this.repItLookUpType.ValueMember = "ID";
            // 
            // gcId
            // 
            this.gcId.AppearanceCell.Options.UseTextOptions = true;
            this.gcId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcId.Caption = "Адрес";
            this.gcId.FieldName = "Id";
            this.gcId.MaxWidth = 40;
            this.gcId.Name = "gcId";
            this.gcId.Visible = true;
            this.gcId.VisibleIndex = 1;
            this.gcId.Width = 40;
            // 
            // gcWidht
            // 
            this.gcWidht.AppearanceCell.Options.UseTextOptions = true;
            this.gcWidht.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcWidht.AppearanceHeader.Options.UseTextOptions = true;
            this.gcWidht.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcWidht.Caption = "Ширина";
            this.gcWidht.FieldName = "Widht";
            this.gcWidht.MaxWidth = 50;
            this.gcWidht.Name = "gcWidht";
            this.gcWidht.Visible = true;
            this.gcWidht.VisibleIndex = 2;
            this.gcWidht.Width = 50;
            // 
            // gcHeight
            // 
            this.gcHeight.AppearanceCell.Options.UseTextOptions = true;
            this.gcHeight.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcHeight.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHeight.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcHeight.Caption = "Высота";
            this.gcHeight.FieldName = "Height";
            this.gcHeight.MaxWidth = 50;
            this.gcHeight.Name = "gcHeight";
            this.gcHeight.Visible = true;
            this.gcHeight.VisibleIndex = 3;
            this.gcHeight.Width = 46;
            // 
            // gcFont
            // 
            this.gcFont.AppearanceCell.Options.UseTextOptions = true;
            this.gcFont.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFont.AppearanceHeader.Options.UseTextOptions = true;
            this.gcFont.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFont.Caption = "Шрифт";
            this.gcFont.ColumnEdit = this.repItLookUpFont;
            this.gcFont.FieldName = "Font_size_style";
            this.gcFont.MaxWidth = 50;
            this.gcFont.Name = "gcFont";
            this.gcFont.Visible = true;
            this.gcFont.VisibleIndex = 4;
            this.gcFont.Width = 44;
            // 
            // repItLookUpFont
            // 
            this.repItLookUpFont.AutoHeight = false;
            this.repItLookUpFont.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItLookUpFont.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Шрифт", 10, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repItLookUpFont.DisplayMember = "Name";
            this.repItLookUpFont.Name = "repItLookUpFont";
            this.repItLookUpFont.NullText = "";
            this.repItLookUpFont.ShowHeader = false;
            this.repItLookUpFont.ValueMember = "ID";
            // 
            // gcEffect
            // 
            this.gcEffect.AppearanceCell.Options.UseTextOptions = true;
            this.gcEffect.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcEffect.AppearanceHeader.Options.UseTextOptions = true;
            this.gcEffect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEffect.Caption = "Эффект";
            this.gcEffect.ColumnEdit = this.repItLookUpEffect;
            this.gcEffect.FieldName = "Effect";
            this.gcEffect.MaxWidth = 120;
            this.gcEffect.Name = "gcEffect";
            this.gcEffect.Visible = true;
            this.gcEffect.VisibleIndex = 5;
            this.gcEffect.Width = 120;
            // 
            // repItLookUpEffect
            // 
            this.repItLookUpEffect.AutoHeight = false;
            this.repItLookUpEffect.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItLookUpEffect.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Эффект")});
            this.repItLookUpEffect.DisplayMember = "Name";
            this.repItLookUpEffect.Name = "repItLookUpEffect";
            this.repItLookUpEffect.NullText = "";
            this.repItLookUpEffect.ShowHeader = false;
            this.repItLookUpEffect.ValueMember = "ID";
            // 
            // gcSpeed
            // 
            this.gcSpeed.AppearanceCell.Options.UseTextOptions = true;
            this.gcSpeed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSpeed.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSpeed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSpeed.Caption = "Скорость бег. строки";
            this.gcSpeed.ColumnEdit = this.repSpinEditSpeed;
            this.gcSpeed.FieldName = "Speed";
            this.gcSpeed.Name = "gcSpeed";
            this.gcSpeed.ToolTip = "Скорость бегущей строки от 1 (быстро) до 100 (медленно)";
            this.gcSpeed.Visible = true;
            this.gcSpeed.VisibleIndex = 6;
            this.gcSpeed.Width = 58;
            // 
            // repSpinEditSpeed
            // 
            this.repSpinEditSpeed.AutoHeight = false;
            this.repSpinEditSpeed.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSpinEditSpeed.IsFloatValue = false;
            this.repSpinEditSpeed.Mask.EditMask = "N00";
            this.repSpinEditSpeed.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repSpinEditSpeed.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repSpinEditSpeed.Name = "repSpinEditSpeed";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(247, 453);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // ExternalDevices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gridConf);
            this.Controls.Add(this.btnCLEAR);
            this.Controls.Add(this.gc1WIRE_TYPE);
            this.Controls.Add(this.gcDISPLAY_TYPE);
            this.Controls.Add(this.grid);
            this.Name = "ExternalDevices";
            this.Size = new System.Drawing.Size(693, 574);
            this.Load += new System.EventHandler(this.ExternalDevices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgEXTPANEL_TEMP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgEXTPANEL_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRESOLUTION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repseCOMPRESSION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repsePERIOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcbBITS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDISPLAY_TYPE)).EndInit();
            this.gcDISPLAY_TYPE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc1WIRE_TYPE)).EndInit();
            this.gc1WIRE_TYPE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsConf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItLookUpType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItLookUpFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItLookUpEffect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinEditSpeed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
