using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using USBDevices;
using DevExpress.XtraEditors.Controls;
using System.IO;
using System.Threading;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

namespace DisplayConfigure
{
    public partial class ExternalDevices : BaseControl
    {
        /// <summary>
        /// Binary layout per camera record: addr 1, size 1, compress 1, period 2, inputs 4, name
        /// 22, for 31 bytes in all. The block starts with 2 header bytes, so 2 + 16*31 = 498 bytes
        /// of cameras.
        /// </summary>
        private const int CAMERAS_COUNT = 16;
        private const int CAMERA_STRUCT_SIZE = 31;
        private const int TABLO_COUNT = 6;
        /// <summary>
        /// Panel record: type 1, id 1, width 2, height 1, font 1, effect 1, alignment 1, speed 1,
        /// stay time 2, reserve 1, for 12 bytes. 498 + 6*12 = 570, the length load() reads.
        /// </summary>
        private const int TABLO_STRUCT_SIZE = 12;

        private const string CMD_EPANEL_WRITE = "TABLO_WRITE";
        private const string CMD_EPANEL_READ = "TABLO_READ;";

        List<CameraItem> cams = new List<CameraItem>();
        List<TabloItem> tabs = new List<TabloItem>();

        public ExternalDevices()
        {
            InitializeComponent();
            if (this.DesignMode) return;

            repRESOLUTION.DataSource =
                new NameItem[]
                    {
                      new NameItem(1, "160x128", TarType.None,0),
                      new NameItem(2, "320x240", TarType.None,0),
                      new NameItem(3, "640x480", TarType.None,0),
                      new NameItem(4, "1280x1024", TarType.None,0),
                      new NameItem(5, "1600x1200", TarType.None,0),

                    };

            repcbBITS.SetFlags(typeof(BitFlags));
            bsrc.DataSource = cams = new List<CameraItem>();

            gc1WIRE_TYPE.Text = Strings.Wire1Sensor;
            gcDISPLAY_TYPE.Text = Strings.DisplayType;
            rgEXTPANEL_TEMP.Properties.Items[0].Description = Strings.NotInstalled;
            for (int i = 1; i < rgEXTPANEL_TEMP.Properties.Items.Count; i++) rgEXTPANEL_TEMP.Properties.Items[i].Description = Strings.Sensor + " " + i.ToString();
            btnCLEAR.Text = Strings.Clear;
            gcNAME.Caption = Strings.Name;
            gcADDR.Caption = Strings.Address;
            gcINPUTS.Caption = Strings.Flags;
            gcCOMPRESSION.Caption = Strings.Compression;
            gcRESOLUTION.Caption = Strings.Resolution;
            gcPERIOD.Caption = Strings.Period;

            rgEXTPANEL_TYPE.Properties.Items.Clear();
            rgEXTPANEL_TYPE.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(0, Strings.NotInstalled));
            rgEXTPANEL_TYPE.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(1, Strings.TypeTransdetail));
            rgEXTPANEL_TYPE.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(2, Strings.TypeIskra));
            rgEXTPANEL_TYPE.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(3, Strings.TypeCPower));
            rgEXTPANEL_TYPE.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(4, Strings.TypeOrbita));
            rgEXTPANEL_TYPE.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(5, Strings.TypeCPower_2016));
            for (int i = 6; i <= 9; i++) rgEXTPANEL_TYPE.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(i, Strings.Type + " " + i.ToString()));
            // Index 10 stays disabled until an FTDI link is reported.
            rgEXTPANEL_TYPE.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(10, Strings.TypeCamera) { Enabled = false });

            repItLookUpType.DataSource = new NameItem[]
                {
                    new NameItem(0, "Нет табло", TarType.None, 0),
                    new NameItem(1, "Лобовое", TarType.None, 0),
                    new NameItem(2, "Боковое", TarType.None, 0),
                    new NameItem(3, "Заднее", TarType.None, 0),
                    new NameItem(4, "Салонное", TarType.None, 0),

                };

            repItLookUpFont.DataSource = new NameItem[]
                {
                    new NameItem(0, "8", TarType.None, 0),
                    new NameItem(1, "12", TarType.None, 0),
                    new NameItem(2, "16", TarType.None, 0),
                 
                };

            repItLookUpEffect.DataSource = new NameItem[]
                {
                    new NameItem(0, "Постоянный вывод", TarType.None, 0),
                    new NameItem(1, "Бегущая строка", TarType.None, 0),
                  

                };

            bsConf.DataSource = tabs = new List<TabloItem>(); ;

        }

        private void ExternalDevices_Load(object sender, EventArgs e)
        {
            // Subscribes through the first open form, which must be an FMain, or the cast yields
            // null.
            if (this.DesignMode) return;
            (Application.OpenForms[0] as FMain).OnTypeChanged += ExternalDevices_OnTypeChanged;
        }
        internal void Clear()
        {
            bsrc.DataSource = cams = new List<CameraItem>();
        }
        void ExternalDevices_OnTypeChanged(bool isFTDI)
        {
            // Enables the camera grid without FTDI, and with FTDI only when the camera item is
            // selected. Only FTDI enables that last radio item.
            grid.Enabled = !IsFTDI || (rgEXTPANEL_TYPE.SelectedIndex == 10);
            rgEXTPANEL_TYPE.Properties.Items[rgEXTPANEL_TYPE.Properties.Items.Count - 1].Enabled = IsFTDI;
        }

        internal void DataLoad(byte[] buff)
        {
            cams = new List<CameraItem>();
            MemoryStream ms = new MemoryStream(buff);
            // The radio item values equal their indices, so the stored byte is used as the index
            // directly. DataSave writes EditValue back, and this keeps the round trip symmetric.
            rgEXTPANEL_TYPE.SelectedIndex = ms.ReadByte();
            rgEXTPANEL_TEMP.SelectedIndex = ms.ReadByte();
            Encoding enc = Encoding.GetEncoding(1251);
            for (int i = 0; i < CAMERAS_COUNT; i++)
            {

                CameraItem ci = new CameraItem();
                ci.Addr = ms.ReadByte();
                // A zero address marks an empty slot. ReadByte returns -1 past the end of the
                // stream, which also falls into the skip branch.
                if (ci.Addr > 0)
                {
                    ci.Size = ms.ReadByte();
                    ci.Compress = ms.ReadByte();
                    byte[] bt = new byte[4];
                    ms.Read(bt, 0, 2);
                    ci.Period = BitConverter.ToUInt16(bt, 0);
                    ms.Read(bt, 0, 4);
                    ci.Inputs = (BitFlags)BitConverter.ToInt32(bt, 0);
                    bt = new byte[22];
                    ms.Read(bt, 0, 22);
                    ci.Name = enc.GetString(bt).Trim();
                    cams.Add(ci);
                }
                else
                {
                    // Skips the remaining 30 bytes of the empty slot so the next record stays
                    // aligned on its 31-byte boundary.
                    byte[] str = new byte[CAMERA_STRUCT_SIZE - 1];
                    ms.Read(str, 0, str.Length);

                }

            }
            bsrc.DataSource = cams;
            grid.Enabled = !IsFTDI || (rgEXTPANEL_TYPE.SelectedIndex == 10);
            rgEXTPANEL_TEMP.Enabled = rgEXTPANEL_TYPE.SelectedIndex < 10;

            // The panel section is parsed only for panel-capable devices. DataSave always writes
            // it.
            if (Program.IsConfTabloDevice)
            {
                tabs = new List<TabloItem>();
                for (int i = 0; i < TABLO_COUNT; i++)
                {

                    TabloItem ti = new TabloItem();
                    ti.Type = ms.ReadByte();
                    if (ti.Type > 0)
                    {
                        ti.Id = ms.ReadByte();
                        byte[] bt = new byte[4];
                        ms.Read(bt, 0, 2);
                        ti.Widht = BitConverter.ToUInt16(bt, 0);
                        ti.Height = ms.ReadByte();
                        ti.Font_size_style = ms.ReadByte();
                        ti.Effect = ms.ReadByte();
                        ti.Alignment = ms.ReadByte();
                        ti.Speed = ms.ReadByte();
                        ms.Read(bt, 0, 2);
                        ti.Stay_time = BitConverter.ToUInt16(bt, 0);
                        ti.Reserve_1 = ms.ReadByte();
                        tabs.Add(ti);
                    }
                    else
                    {
                        // Skips the 11 bytes after the type byte of an empty panel slot.
                        byte[] str = new byte[TABLO_STRUCT_SIZE - 1];
                        ms.Read(str, 0, str.Length);
                    }

                }
                bsConf.DataSource = tabs;
                // The panel grid is shown only when display type 3 is selected.
                if (rgEXTPANEL_TYPE.SelectedIndex==3) gridConf.Visible = true; else gridConf.Visible = false;
            }


        }
        internal byte[] DataSave()
        {
            MemoryStream ms = new MemoryStream();
            int i = 0;
            ms.WriteByte((byte)(int)rgEXTPANEL_TYPE.EditValue);
            ms.WriteByte((byte)(int)rgEXTPANEL_TEMP.EditValue);

            Encoding loc_enc = Encoding.GetEncoding(1251);
            // Cameras are written in ascending address order. Empty slots are not interleaved;
            // they all go to the tail as zero records.
            foreach (CameraItem ci in cams.OrderBy(p => p.Addr))
            {
                ms.WriteByte((byte)ci.Addr);
                ms.WriteByte((byte)ci.Size);
                ms.WriteByte((byte)ci.Compress);
                byte[] bt = BitConverter.GetBytes((ushort)ci.Period);
                ms.Write(bt, 0, bt.Length);
                bt = BitConverter.GetBytes((int)ci.Inputs);
                ms.Write(bt, 0, bt.Length);
                bt = loc_enc.GetBytes(ci.Name);
                // Cuts the 1251-encoded name to 22 bytes or pads it with zeros. A name of more
                // than 22 single-byte characters loses its tail.
                Array.Resize<byte>(ref bt, 22);
                ms.Write(bt, 0, bt.Length);
                i++;
            }
            // Pads to exactly 16 camera records, so the panel section always starts at offset 498.
            // Example: with 3 cameras, 13*31 = 403 zero bytes are added.
            if (i < CAMERAS_COUNT)
            {
                byte[] zero_cam = new byte[(CAMERAS_COUNT - i) * CAMERA_STRUCT_SIZE];
                ms.Write(zero_cam, 0, zero_cam.Length);
            }

            i = 0;
            foreach (TabloItem ti in tabs.OrderBy(p => p.Type))
            {
                ms.WriteByte((byte)ti.Type);
                ms.WriteByte((byte)ti.Id);
                byte[] bt = BitConverter.GetBytes((ushort)ti.Widht);
                ms.Write(bt, 0, bt.Length);
                ms.WriteByte((byte)ti.Height);
                ms.WriteByte((byte)ti.Font_size_style);
                ms.WriteByte((byte)ti.Effect);
                ms.WriteByte((byte)ti.Alignment);
                ms.WriteByte((byte)ti.Speed);
                bt = BitConverter.GetBytes((ushort)ti.Stay_time);
                ms.Write(bt, 0, bt.Length);
                ms.WriteByte((byte)ti.Reserve_1);
                i++;
            }
            // Pads to 6 panel records, 12 bytes each.
            if (i < TABLO_COUNT)
            {
                byte[] zero_cam = new byte[(TABLO_COUNT - i) * TABLO_STRUCT_SIZE];
                ms.Write(zero_cam, 0, zero_cam.Length);
            }
            byte[] res = ms.ToArray();
            return res;
        }
        internal string DataSaveText()
        {
            StringBuilder sb = new StringBuilder();
            int i = 0;
            // The text field order puts input flags before period, which differs from the binary
            // record order. Panels are not exported.
            sb.AppendLine(";Camera[index]=addr,size,compress,input_flags,period,name");

            foreach (CameraItem ci in cams.OrderBy(p => p.Addr))
            {
                sb.AppendLine(string.Format("Camera[{0}]={1},{2},{3},{4},{5},{6}", i, ci.Addr, ci.Size, ci.Compress, (int)ci.Inputs, ci.Period, ci.Name));
                i++;
            }
            // Written after the camera lines, as "type,sensor" values.
            sb.AppendLine(string.Format("ExternalDevices={0},{1}", (int)rgEXTPANEL_TYPE.EditValue, (int)rgEXTPANEL_TEMP.EditValue));
            string res = sb.ToString();
            return res;
        }

        void gv_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            CameraItem ci = gv.GetRow(e.RowHandle) as CameraItem;
            if (ci == null) return;
            label1.Text = gv.RowCount.ToString();
            ci.Period = 45;
            ci.Compress = 250;
            ci.Size = 3;
            // The next free address is one past the highest in use. Example: addresses 2 and 5
            // give 6; an empty list gives 1.
            ci.Addr = cams.Any() ? cams.Max(p => p.Addr) + 1 : 1;
            ci.Name = "Camera " + cams.Count().ToString();
        }

        void gvc_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            TabloItem ci = gvc.GetRow(e.RowHandle) as TabloItem;
            if (ci == null) return;
            ci.Type = 0;
            ci.Id = tabs.Any() ? tabs.Max(p => p.Id) + 1 : 1;
            ci.Widht = 96;
            ci.Height = 16;
            ci.Font_size_style = 2;
            ci.Effect = 0; // 0 постоянный вывод 1 бегущая строка
            ci.Alignment = 1;
            ci.Speed = 0;
            ci.Stay_time = 0;
            ci.Reserve_1 = 0;
        }

        void repADDR_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                CameraItem ci = gv.GetFocusedRow() as CameraItem;
                cams.Remove(ci);
                // Rebinding is needed because List<T> raises no change notifications, so the grid
                // would not drop the removed row.
                bsrc.DataSource = null;
                bsrc.DataSource = cams;
            }
        }

        void rgEXTPANEL_TYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With an FTDI link the camera grid is editable only when the camera item (index 10)
            // is selected.
            if (IsFTDI) grid.Enabled = rgEXTPANEL_TYPE.SelectedIndex == 10;
            // The temperature sensor choice applies only to display types below 10.
            rgEXTPANEL_TEMP.Enabled = rgEXTPANEL_TYPE.SelectedIndex < 10;
        }

        void gv_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            CameraItem item = e.Row as CameraItem;
            if (item == null) return;
            // Addresses must be unique across cameras. The spin editor already limits them to
            // 1..16, which together caps the list at 16 records.
            e.Valid = !cams.Any(p => p.Addr == item.Addr && p != item);
            if (!e.Valid)
                e.ErrorText = Strings.MsgAlreadyAddress;
            else
            {
                // A period of 0 is accepted. Any other period must be at least 30.
                e.Valid = item.Period == 0 || item.Period >= 30;
                if (!e.Valid)
                    e.ErrorText = Strings.MsgInvalidPeriod;
            }
        }

        void load()
        {
            try
            {
                if (Program.LogDetailed) log(FMain.SEPARATOR);
                log(Strings.ReadExtDevices);
                // Purge drops stale bytes so the 570-byte read starts at the reply to this
                // command.
                Driver.Purge(Device);

                int Res = Write(Encoding.Default.GetBytes(CMD_EPANEL_READ));
                // Waits 150 ms after the command before reading, to give the reply time to arrive.
                Thread.Sleep(150);
                byte[] buff = Read(570);
                if (buff == null) log(Strings.FormatResponse, "NULL");
                else if (buff.Length < 1) log(Strings.FormatResponse, Encoding.Default.GetString(buff));
                else
                {
                    if (Program.LogDetailed) log(Strings.FormatRead, buff[0].ToString("X2") + "h");
                    DataLoad(buff);

                };
            }
            catch (Exception e)
            {
                log(Strings.FormatResponse, e.Message);
            }
        }

        internal void save()
        {
            try
            {
                log(FMain.SEPARATOR);
                Driver.Purge(Device);
                byte[] a;
                using (MemoryStream ms = new MemoryStream())
                {
                    byte[] cmd_buff = Encoding.Default.GetBytes(CMD_EPANEL_WRITE);
                    ms.Write(cmd_buff, 0, cmd_buff.Length);
                    // Frame: "TABLO_WRITE=" + 8-byte password padded with spaces + ";" + the block
                    // from DataSave.
                    ms.strToFix("=", 1);
                    ms.strToFix(txPASS.Text.PadRight(8, ' '), 8);
                    ms.strToFix(";", 1);
                    byte[] d = DataSave();
                    ms.Write(d, 0, d.Length);
                    Write(ms.ToArray());
                }
                // The 2-byte reply is logged only by its length; its content is not checked.
                a = Read(2);
                if (a == null || !a.Any()) log(Strings.FormatResponse, "NULL");
                else log(Strings.FormatResponse, a.Length);
            }
            catch (Exception e)
            {
                log(Strings.FormatException, e.Message);
            }
        }

        internal void DataLoad()
        {
            load();
        }

        private void btnCLEAR_Click(object sender, EventArgs e)
        {
            TabloItem ti = gvc.GetFocusedRow() as TabloItem;
            tabs.Remove(ti);
            bsConf.DataSource = null;
            bsConf.DataSource = tabs;
        }
    }
}
