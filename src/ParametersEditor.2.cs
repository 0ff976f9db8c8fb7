using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
namespace DisplayConfigure
{
    public partial class ParametersEditor : BaseControl
    {
        /// <summary>
        /// Payload size shared by read and write: 12 slots of 12 bytes (an 11-byte label plus 1
        /// parameter byte) make 144, and 8 four-byte float coefficients make 32, giving 176.
        /// </summary>
        const int DATA_LENGTH = 176;
        const string CMD_PARAM_WRITE = "PARAM_WRITE";
        /// <summary>
        /// The read command carries its own terminator. The write command gets "=", the 8-character
        /// password and ";" appended in save.
        /// </summary>
        const string CMD_PARAM_READ = "PARAM_READ;";

        /// <summary>
        /// Dropdown entries. ID is the byte stored in a slot, and -1 is the empty entry. List order
        /// is the order shown in the dropdown.
        /// </summary>
        public List<NameItem> ParamDictionary = new List<NameItem> {
            new NameItem(-1, Strings.ParmEmpty, TarType.None, 0),
            new NameItem(250, Strings.ParmOnlyString, TarType.None, 0),
            new NameItem(01, Strings.ParmSpeedGPS, TarType.None, 0),
            new NameItem(02, Strings.ParmLat, TarType.None, 0),
            new NameItem(03, Strings.ParmLon, TarType.None, 0),
            new NameItem(04, Strings.ParmSpeedCAN, TarType.None, 0),
            new NameItem(05, Strings.ParmMHCan, TarType.None, 0),
            new NameItem(06, Strings.ParmRotate, TarType.None, 0),
            new NameItem(07, Strings.ParmDistTotal, TarType.None, 0),
            new NameItem(08, Strings.ParmDistDaily, TarType.None, 0),
            new NameItem(09, Strings.ParmTempOil, TarType.None, 0),
            new NameItem(10, Strings.ParmTempLiq, TarType.None, 0),
            new NameItem(11, Strings.ParmTempFuel, TarType.None, 0),
            new NameItem(12, Strings.ParmCons, TarType.None, 0),
            new NameItem(21, string.Format( Strings.ParmConsN, 1), TarType.None, 0),
            new NameItem(22, string.Format( Strings.ParmConsN, 2), TarType.None, 0),
            new NameItem(23, string.Format( Strings.ParmConsN, 3), TarType.None, 0),
            new NameItem(24, string.Format( Strings.ParmConsN, 4), TarType.None, 0),
            new NameItem(25, string.Format( Strings.ParmConsN, 5), TarType.None, 0),
            new NameItem(26, string.Format( Strings.ParmConsN, 6), TarType.None, 0),                                     
            new NameItem(31, string.Format( Strings.ParmTemp, 1), TarType.None, 0),
            new NameItem(32, string.Format( Strings.ParmTemp, 2), TarType.None, 0),
            new NameItem(33, string.Format( Strings.ParmTemp, 3), TarType.None, 0),
            new NameItem(34, string.Format( Strings.ParmTemp, 4), TarType.None, 0),
            new NameItem(35, string.Format( Strings.ParmTemp, 5), TarType.None, 0),
            new NameItem(36, string.Format( Strings.ParmTemp, 6), TarType.None, 0),
            new NameItem(37, string.Format( Strings.ParmTemp, 7), TarType.None, 0),
            new NameItem(38, string.Format( Strings.ParmTemp, 8), TarType.None, 0),
            new NameItem(41, string.Format( Strings.ParmAccCounter, 1), TarType.None, 0),
            new NameItem(42, string.Format( Strings.ParmAccCounter, 2), TarType.None, 0),
            new NameItem(43, string.Format( Strings.ParmAccCounter, 3), TarType.None, 0),
            new NameItem(44, string.Format( Strings.ParmAccCounter, 4), TarType.None, 0),
            new NameItem(45, string.Format( Strings.ParmAccCounter, 5), TarType.None, 0),
            new NameItem(46, string.Format( Strings.ParmAccCounter, 6), TarType.None, 0),
            new NameItem(47, string.Format( Strings.ParmAccCounter, 7), TarType.None, 0),
            new NameItem(48, string.Format( Strings.ParmAccCounter, 8), TarType.None, 0),
            new NameItem(49, string.Format( Strings.ParmAccCounter, 9), TarType.None, 0),
            new NameItem(50, string.Format( Strings.ParmAccCounter, 10), TarType.None, 0),
            new NameItem(51, string.Format( Strings.ParmAccCounterDiff, 1, 2), TarType.None, 0),
            new NameItem(52, string.Format( Strings.ParmAccCounterDiff, 2, 1), TarType.None, 0),
            new NameItem(53, string.Format( Strings.ParmAccCounterDiff, 3, 4), TarType.None, 0),
            new NameItem(54, string.Format( Strings.ParmAccCounterDiff, 4, 3), TarType.None, 0),
            new NameItem(55, string.Format( Strings.ParmAccCounterDiff, 5, 6), TarType.None, 0),
            new NameItem(56, string.Format( Strings.ParmAccCounterDiff, 6, 5), TarType.None, 0),
            new NameItem(57, string.Format( Strings.ParmAccCounterDiff, 7, 8), TarType.None, 0),
            new NameItem(58, string.Format( Strings.ParmAccCounterDiff, 8, 7), TarType.None, 0),

            new NameItem(61, string.Format( Strings.ParmLLS, 1), TarType.None, 0),
            new NameItem(62, string.Format( Strings.ParmLLS, 2), TarType.None, 0),
            new NameItem(63, string.Format( Strings.ParmLLS, 3), TarType.None, 0),
            new NameItem(64, string.Format( Strings.ParmLLS, 4), TarType.None, 0),
            new NameItem(65, string.Format( Strings.ParmLLS, 5), TarType.None, 0),
            new NameItem(66, string.Format( Strings.ParmLLS, 6), TarType.None, 0),
            new NameItem(67, string.Format( Strings.ParmLLS, 7), TarType.None, 0),
            new NameItem(68, string.Format( Strings.ParmLLS, 8), TarType.None, 0),

            new NameItem(71, string.Format( Strings.ParmScale, 1), TarType.None, 0),
            new NameItem(72, string.Format( Strings.ParmScale, 2), TarType.None, 0),
            new NameItem(73, string.Format( Strings.ParmScale, 3), TarType.None, 0),
            new NameItem(74, string.Format( Strings.ParmScale, 4), TarType.None, 0),
            
            new NameItem(77, Strings.ParmDate, TarType.None, 0),
            new NameItem(88, Strings.ParmTime, TarType.None, 0),
            
            new NameItem(91, string.Format( Strings.ParmTimer, 1), TarType.None, 0),
            new NameItem(92, string.Format( Strings.ParmTimer, 2), TarType.None, 0),
            new NameItem(93, string.Format( Strings.ParmTimer, 3), TarType.None, 0),
            new NameItem(94, string.Format( Strings.ParmTimer, 4), TarType.None, 0),

            new NameItem(101, string.Format( Strings.ParmAngleSensor, 0), TarType.None, 0),
            new NameItem(102, string.Format( Strings.ParmAngleSensor, 1), TarType.None, 0),
            new NameItem(103, string.Format( Strings.ParmAngleSensor, 2), TarType.None, 0),
            new NameItem(104, string.Format( Strings.ParmAngleSensor, 3), TarType.None, 0),
            new NameItem(105, string.Format( Strings.ParmAngleSensor, 4), TarType.None, 0),
            new NameItem(106, string.Format( Strings.ParmAngleSensor, 5), TarType.None, 0),
            new NameItem(107, string.Format( Strings.ParmAngleSensor, 6), TarType.None, 0),
            new NameItem(108, string.Format( Strings.ParmAngleSensor, 7), TarType.None, 0),

            new NameItem(111, Strings.Parm_P_SCD, TarType.None, 0),
            new NameItem(112, Strings.Parm_F_SCD, TarType.None, 0),

            new NameItem(120, string.Format( Strings.ParmTRK, 0), TarType.None, 0),
            new NameItem(121, string.Format( Strings.ParmTRK, 1), TarType.None, 0),
            new NameItem(122, string.Format( Strings.ParmTRK, 2), TarType.None, 0),
            new NameItem(123, string.Format( Strings.ParmTRK, 3), TarType.None, 0),
            new NameItem(124, string.Format( Strings.ParmTRK, 4), TarType.None, 0),
            new NameItem(125, string.Format( Strings.ParmTRK, 5), TarType.None, 0),
            new NameItem(126, string.Format( Strings.ParmTRK, 6), TarType.None, 0),
            new NameItem(127, string.Format( Strings.ParmTRK, 7), TarType.None, 0),

            new NameItem(129, string.Format( Strings.ParmPORT3, 9), TarType.None, 0),

            new NameItem(99, Strings.ParmFW, TarType.None, 0),
        };
        public List<ParamItem> items = new List<ParamItem>();
        public float[] coefs = new float[] { 200, 200, 200, 200, 200, 200, 200, 200 };
        const int MAX = 12;
        readonly Color clrOK = Color.FromArgb(0xc0, 0xff, 0xc0);
        readonly Color clrWARN = Color.FromArgb(0xff, 0xff, 0xc0);
        readonly byte[] clearData = new byte[DATA_LENGTH];
        public ParametersEditor()
        {
            InitializeComponent();
            if (DesignMode) return;
            int i = 1;
            foreach (var x in new DevExpress.XtraEditors.LabelControl[] { lab1, lab2, lab3, lab4, lab5, lab6, lab7, lab8 })
                x.Text = Strings.Counter + " " + (i++).ToString();
            gPARAM.Caption = Strings.Parameter;
            gNAME.Caption = Strings.Name;
            btnCLEAR.Text = Strings.Clear;
            gcCOUNTERS.Text = Strings.Impulse1Liter;
        }

        /// <summary>
        /// Spin values are decimal but stored as float, so digits beyond float precision are lost.
        /// </summary>
        public void ParmSave()
        {
            coefs[0] = (float)se1.Value;
            coefs[1] = (float)se2.Value;
            coefs[2] = (float)se3.Value;
            coefs[3] = (float)se4.Value;
            coefs[4] = (float)se5.Value;
            coefs[5] = (float)se6.Value;
            coefs[6] = (float)se7.Value;
            coefs[7] = (float)se8.Value;
        }
        public void ParmLoad()
        {
            se1.Value = (decimal)coefs[0];
            se2.Value = (decimal)coefs[1];
            se3.Value = (decimal)coefs[2];
            se4.Value = (decimal)coefs[3];
            se5.Value = (decimal)coefs[4];
            se6.Value = (decimal)coefs[5];
            se7.Value = (decimal)coefs[6];
            se8.Value = (decimal)coefs[7];
        }

        internal void Clear()
        {
            // Loading 176 zero bytes makes every slot empty (-1) and every coefficient 0. Nothing
            // is sent to the device.
            DataLoad(clearData);
        }

        private void ParametersEditor_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            repTYPE.DataSource = ParamDictionary;
            // The grid always starts with MAX (12) rows, one per display slot.
            for (int i = 0; i < MAX; i++) items.Add(new ParamItem());
            grid.DataSource = items;
            ParmLoad();
        }


        private void gv_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0) return;
            if (gv.IsRowSelected(e.RowHandle)) return;
            var item = gv.GetRow(e.RowHandle) as ParamItem;
            try
            {
                // Only rows with a parameter are coloured: yellow when the label is empty, green
                // when it is set. Selected rows keep the selection colours.
                if (item.Value > 0)
                {
                    if (String.IsNullOrEmpty(item.Name))
                        e.Appearance.BackColor = clrWARN;
                    else e.Appearance.BackColor = clrOK;
                }
            }
            catch { }
        }

        public void gridRebind()
        {
            // The focused row and column are kept across the rebind.
            var h = gv.FocusedRowHandle;
            var c = gv.FocusedColumn;
            grid.DataSource = null;
            grid.DataSource = items;
            gv.FocusedRowHandle = h;
            gv.FocusedColumn = c;

            
            // Only rows with a value count, so null rows never enable an editor.
            var prm = items.Where(p => p.Value.HasValue).ToArray();
            // Counter IDs 41 to 58 enable the group. Editor N is enabled when counter N (ID 40+N)
            // or the difference pair containing it is shown; se3, for example, follows 43, 53 or
            // 54. IDs 49 and 50 enable the group but no single editor.
            gcCOUNTERS.Enabled = prm.Any(p => p.Value >= 41 && p.Value <= 58);
            se1.Enabled = prm.Any(p => p.Value == 41 || p.Value == 51 || p.Value == 52);
            se2.Enabled = prm.Any(p => p.Value == 42 || p.Value == 51 || p.Value == 52); // значения счетчиков 1 и 2
            se3.Enabled = prm.Any(p => p.Value == 43 || p.Value == 53 || p.Value == 54); // значения счетчиков 3 и 4
            se4.Enabled = prm.Any(p => p.Value == 44 || p.Value == 53 || p.Value == 54); // значения счетчиков 3 и 4

            se5.Enabled = prm.Any(p => p.Value == 45 || p.Value == 55 || p.Value == 56 ); // значения счетчиков 5 и 6
            se6.Enabled = prm.Any(p => p.Value == 46 || p.Value == 55 || p.Value == 56 ); // значения счетчиков 5 и 6
            se7.Enabled = prm.Any(p => p.Value == 47 || p.Value == 57 || p.Value == 58 ); // значения счетчиков 7 и 8
            se8.Enabled = prm.Any(p => p.Value == 48 || p.Value == 57 || p.Value == 58 ); // значения счетчиков 7 и 8
        }
        private void gv_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.RowHandle < 0) return;
            var item = gv.GetRow(e.RowHandle) as ParamItem;
            if (e.Column == gPARAM)
            {
                item.Value = (int)e.Value;
                if ((int)e.Value > 0)
                {
                    var i = items.IndexOf(item) - 1;
                    while (i >= 0 && !items[i].Value.HasValue) items[i--].Value = -1;
                    gridRebind();
                }
            }
        }
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                try
                {

                    foreach (var cell in gv.GetSelectedCells())
                    {

                        // Delete clears only the selected cells. A label cell becomes "" and a
                        // parameter cell becomes null, and the rebind afterwards updates the
                        // colours and counter editors.
                        if (cell.Column == gNAME) (gv.GetRow(cell.RowHandle) as ParamItem).Name = "";
                        else if (cell.Column == gPARAM) (gv.GetRow(cell.RowHandle) as ParamItem).Value = null;
                    }
                    gridRebind();

                }
                catch { }
            }
        }

        internal void save()
        {
            try
            {
                if (Program.LogDetailed) log(FMain.SEPARATOR);
                Driver.Purge(Device);
                byte[] b;
                using (var s = new MemoryStream()) {

                var buff = Encoding.Default.GetBytes(CMD_PARAM_WRITE);
                s.Write(buff, 0, buff.Length);
                s.strToFix("=", 1, false);
                // The password is space-padded to 8 characters, so "1234" becomes "1234    ".
                s.strToFix(txPASS.Text.PadRight(8, ' '), 8, false);
                s.strToFix(";", 1, false);

                var data = DataSave();
                s.Write(data, 0, data.Length);
                Write(s.ToArray());

                 }

                // A 4-byte reply is the confirmation. A missing reply, or one of any other length,
                // is logged.
                b = Read(4);
                if (b == null) log(Strings.FormatResponse);
                else
                {
                    if (b.Length == 4)
                    {
                        if (Program.LogDetailed) log(Strings.FormatResponseConfirmed, b.Length);
                    }
                    else log(Strings.FormatResponse, Encoding.Default.GetString(b));
                }
            }
            catch (Exception ex) { log(Strings.FormatException, ex.Message); }
        }
        internal void DataLoad(byte[] bufferResponse)
        {
            var s = new MemoryStream(bufferResponse);
            // A new list replaces the bound one, so the grid must be rebound afterwards.
            // gridRebind at the end does this and also refreshes which counter editors are
            // enabled.
            items = new List<ParamItem>();
            for (var i = 0; i < MAX; i++)
            {
                items.Add(new ParamItem {
                    Name = s.fix2str(11),
                });
                var val = (byte)s.ReadByte();
                // A zero parameter byte is an empty slot. It maps back to -1, the ID of the empty
                // dictionary entry, so saving writes it as a blank slot again.
                if(val == 0) items[i].Value = -1;
                else items[i].Value = val;
            }
            try
            {
                for (var i = 0; i < 8; i++)
                {
                    var buff = new byte[4];
                    s.Read(buff, 0, 4);
                    // A coefficient whose first two bytes are both 0xFF is read as 0. Four 0xFF
                    // bytes would otherwise decode as NaN.
                    coefs[i] = (buff[0] == 0xff && buff[1] == 0xff) ? 0
                        : BitConverter.ToSingle(buff, 0);
                }
            }
            catch (Exception ex) { log(Strings.FormatResponse, ex.Message); }
            ParmLoad();
            gridRebind();
        }
        internal byte[] DataSave()
        {
            var ms = new MemoryStream();
            if (items == null) items = new List<ParamItem>();
            // Padding to MAX keeps the output at the full 176 bytes even when the list is shorter.
            if (items.Count < MAX) while (items.Count < MAX) items.Add(new ParamItem());
            // Copies the spin editors into coefs first, so the written coefficients are what the
            // user sees, not the last loaded values.
            ParmSave();
            // Every slot is exactly 12 bytes. A set slot holds its label (zeros if none) and its
            // ID. An empty slot holds a space label. An unset slot (null or 0) is twelve zero
            // bytes.
            for (var i = 0; i < MAX; i++)
                if (items[i].Value > 0)
                {
                    if (String.IsNullOrEmpty(items[i].Name))
                        ms.Write(new byte[11], 0, 11);
                    else
                        ms.strToFix(items[i].Name, 11, false);
                    // The ID is cast to a byte, so dictionary IDs must stay within 1 to 255 to be
                    // stored unchanged.
                    ms.WriteByte((byte)items[i].Value);
                }
                else if (items[i].Value < 0)
                {
                    // Empty slot: a space as the first label byte, ten zero bytes, then parameter
                    // byte 0.
                    ms.WriteByte(32);
                    ms.Write(new byte[10], 0, 10);
                    ms.WriteByte(0);
                }
                else ms.Write(new byte[MAX], 0, MAX);
            // Eight 4-byte floats in machine byte order, the same order BitConverter.ToSingle uses
            // in DataLoad.
            for (var i = 0; i < 8; i++)
            {
                var buff = BitConverter.GetBytes(coefs[i]);
                ms.Write(buff, 0, buff.Length);
            }
            return ms.ToArray();
        }
        internal string DataSaveText()
        {
            if (items == null) items = new List<ParamItem>();
            if (items.Count < MAX) while (items.Count < MAX) items.Add(new ParamItem());
            ParmSave();
            var buff = new StringBuilder();
            for (var i = 0; i < MAX; i++)
                buff.AppendLine(String.Format("Parameters[{0}]={1},{2}", i, items[i].Value.GetValueOrDefault(), items[i].Name));
            // Coefficients use two decimals in the invariant culture, so 200 becomes "200.00"
            // whatever the system locale.
            buff.AppendLine("Coefs=" + Enumerable.Range(0, 8).Select(p => coefs[p].ToString("F2", CultureInfo.InvariantCulture)).Aggregate((acc, sel) => acc + "," + sel));
            return buff.ToString();
        }
        internal void DataLoad()
        {
            try
            {
                if (Program.LogDetailed) log(FMain.SEPARATOR);
                log(Strings.ReadParameters);
                Driver.Purge(Device);             
                int r = Write(Encoding.Default.GetBytes(CMD_PARAM_READ));
                // Gives the device time to answer before reading. A reply of 176 bytes or more is
                // decoded from its first 176 bytes, and a shorter one is logged as text.
                Thread.Sleep(150);

                var b = Read(DATA_LENGTH);
                if (b == null) log(Strings.FormatResponse, "NULL");
                else if (b.Length >= DATA_LENGTH) DataLoad(b);
                else log(Strings.FormatResponse, Encoding.Default.GetString(b));
            }
            catch (Exception ex) { log(Strings.FormatException, ex.Message); }
        }
        private void btnCLEAR_Click(object sender, EventArgs e)
        {
            // Clears only the grid rows. Coefficients and the device stay unchanged.
            for(var i = 0; i < items.Count; i++)
            {
                items[i].Name = "";
                items[i].Value = null;
            }
            grid.DataSource = null;
            grid.DataSource = items;
        }
    }
}
