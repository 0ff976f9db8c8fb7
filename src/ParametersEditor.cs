/*
 * Edits a device's twelve display slots and eight counter coefficients, and moves them to and from
 * the device as one 176-byte block. The grid is bound to items, where each row has a name and a
 * parameter code chosen from ParamDictionary. The spin editors mirror coefs through ParmLoad and
 * ParmSave. DataLoad() sends the read command and passes a full reply to DataLoad(byte[]), which
 * rebuilds items and coefs and then rebinds; save() wraps the bytes from DataSave with the
 * password and sends them. DataSaveText renders the same state as text, and edits to items are
 * followed by a rebind because the grid reads a plain list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DisplayConfigure
{
    public partial class ParametersEditor : BaseControl
    {
        /// <summary>
        /// Size of the parameter block in both directions: 12 records of an 11-byte name plus 1
        /// code byte (144 bytes) and 8 four-byte floats (32 bytes), 176 in all. clearData is built
        /// from it too.
        /// </summary>
        const int DATA_LENGTH = 176;

        /// <summary>
        /// save appends '=', the padded password and ';' to this command itself, while the read
        /// command already ends with its ';'.
        /// </summary>
        const string CMD_PARAM_WRITE = "PARAM_WRITE";
        const string CMD_PARAM_READ = "PARAM_READ;";

        /// <summary>
        /// Number of display slots; the grid, the byte block and the text export all use exactly
        /// this many rows.
        /// </summary>
        private const int MAX = 12;
        /// <summary>
        /// Data source of the parameter column's lookup editor, which matches a row's Value against
        /// each entry's ID. The -1 entry stands for an empty slot, and gridRebind treats codes 41
        /// to 58 as counter parameters. DataSave writes each code as a single byte, so codes have
        /// to fit in one byte.
        /// </summary>
        public List<NameItem> ParamDictionary = new List<NameItem>() {
            new NameItem( -1, Strings.ParmEmpty                         , TarType.None, 0),
            new NameItem(250, Strings.ParmOnlyString                    , TarType.None, 0),
            new NameItem(  1, Strings.ParmSpeedGPS                      , TarType.None, 0),
            new NameItem(  2, Strings.ParmLat                           , TarType.None, 0),
            new NameItem(  3, Strings.ParmLon                           , TarType.None, 0),
            new NameItem(  4, Strings.ParmSpeedCAN                      , TarType.None, 0),
            new NameItem(  5, Strings.ParmMHCan                         , TarType.None, 0),
            new NameItem(  6, Strings.ParmRotate                        , TarType.None, 0),
            new NameItem(  7, Strings.ParmDistTotal                     , TarType.None, 0),
            new NameItem(  8, Strings.ParmDistDaily                     , TarType.None, 0),
            new NameItem(  9, Strings.ParmTempOil                       , TarType.None, 0),
            new NameItem( 10, Strings.ParmTempLiq                       , TarType.None, 0),
            new NameItem( 11, Strings.ParmTempFuel                      , TarType.None, 0),
            new NameItem( 12, Strings.ParmCons                          , TarType.None, 0),
            new NameItem( 21, string.Format(Strings.ParmConsN      , 1) , TarType.None, 0),
            new NameItem( 22, string.Format(Strings.ParmConsN      , 2) , TarType.None, 0),
            new NameItem( 23, string.Format(Strings.ParmConsN      , 3) , TarType.None, 0),
            new NameItem( 24, string.Format(Strings.ParmConsN      , 4) , TarType.None, 0),
            new NameItem( 25, string.Format(Strings.ParmConsN      , 5) , TarType.None, 0),
            new NameItem( 26, string.Format(Strings.ParmConsN      , 6) , TarType.None, 0),
            new NameItem( 31, string.Format(Strings.ParmTemp       , 1) , TarType.None, 0),
            new NameItem( 32, string.Format(Strings.ParmTemp       , 2) , TarType.None, 0),
            new NameItem( 33, string.Format(Strings.ParmTemp       , 3) , TarType.None, 0),
            new NameItem( 34, string.Format(Strings.ParmTemp       , 4) , TarType.None, 0),
            new NameItem( 35, string.Format(Strings.ParmTemp       , 5) , TarType.None, 0),
            new NameItem( 36, string.Format(Strings.ParmTemp       , 6) , TarType.None, 0),
            new NameItem( 37, string.Format(Strings.ParmTemp       , 7) , TarType.None, 0),
            new NameItem( 38, string.Format(Strings.ParmTemp       , 8) , TarType.None, 0),
            new NameItem( 41, string.Format(Strings.ParmAccCounter , 1) , TarType.None, 0),
            new NameItem( 42, string.Format(Strings.ParmAccCounter , 2) , TarType.None, 0),
            new NameItem( 43, string.Format(Strings.ParmAccCounter , 3) , TarType.None, 0),
            new NameItem( 44, string.Format(Strings.ParmAccCounter , 4) , TarType.None, 0),
            new NameItem( 45, string.Format(Strings.ParmAccCounter , 5) , TarType.None, 0),
            new NameItem( 46, string.Format(Strings.ParmAccCounter , 6) , TarType.None, 0),
            new NameItem( 47, string.Format(Strings.ParmAccCounter , 7) , TarType.None, 0),
            new NameItem( 48, string.Format(Strings.ParmAccCounter , 8) , TarType.None, 0),
            new NameItem( 49, string.Format(Strings.ParmAccCounter , 9) , TarType.None, 0),
            new NameItem( 50, string.Format(Strings.ParmAccCounter ,10) , TarType.None, 0),
            new NameItem( 51, string.Format(Strings.ParmAccCounterDiff, 1, 2) , TarType.None, 0),
            new NameItem( 52, string.Format(Strings.ParmAccCounterDiff, 2, 1) , TarType.None, 0),
            new NameItem( 53, string.Format(Strings.ParmAccCounterDiff, 3, 4) , TarType.None, 0),
            new NameItem( 54, string.Format(Strings.ParmAccCounterDiff, 4, 3) , TarType.None, 0),
            new NameItem( 55, string.Format(Strings.ParmAccCounterDiff, 5, 6) , TarType.None, 0),
            new NameItem( 56, string.Format(Strings.ParmAccCounterDiff, 6, 5) , TarType.None, 0),
            new NameItem( 57, string.Format(Strings.ParmAccCounterDiff, 7, 8) , TarType.None, 0),
            new NameItem( 58, string.Format(Strings.ParmAccCounterDiff, 8, 7) , TarType.None, 0),
            new NameItem( 61, string.Format(Strings.ParmLLS        , 1) , TarType.None, 0),
            new NameItem( 62, string.Format(Strings.ParmLLS        , 2) , TarType.None, 0),
            new NameItem( 63, string.Format(Strings.ParmLLS        , 3) , TarType.None, 0),
            new NameItem( 64, string.Format(Strings.ParmLLS        , 4) , TarType.None, 0),
            new NameItem( 65, string.Format(Strings.ParmLLS        , 5) , TarType.None, 0),
            new NameItem( 66, string.Format(Strings.ParmLLS        , 6) , TarType.None, 0),
            new NameItem( 67, string.Format(Strings.ParmLLS        , 7) , TarType.None, 0),
            new NameItem( 68, string.Format(Strings.ParmLLS        , 8) , TarType.None, 0),
            new NameItem( 71, string.Format(Strings.ParmScale      , 1) , TarType.None, 0),
            new NameItem( 72, string.Format(Strings.ParmScale      , 2) , TarType.None, 0),
            new NameItem( 73, string.Format(Strings.ParmScale      , 3) , TarType.None, 0),
            new NameItem( 74, string.Format(Strings.ParmScale      , 4) , TarType.None, 0),
            new NameItem( 77, Strings.ParmDate                          , TarType.None, 0),
            new NameItem( 88, Strings.ParmTime                          , TarType.None, 0),
            new NameItem( 91, string.Format(Strings.ParmTimer      , 1) , TarType.None, 0),
            new NameItem( 92, string.Format(Strings.ParmTimer      , 2) , TarType.None, 0),
            new NameItem( 93, string.Format(Strings.ParmTimer      , 3) , TarType.None, 0),
            new NameItem( 94, string.Format(Strings.ParmTimer      , 4) , TarType.None, 0),
            new NameItem(101, string.Format(Strings.ParmAngleSensor, 0) , TarType.None, 0),
            new NameItem(102, string.Format(Strings.ParmAngleSensor, 1) , TarType.None, 0),
            new NameItem(103, string.Format(Strings.ParmAngleSensor, 2) , TarType.None, 0),
            new NameItem(104, string.Format(Strings.ParmAngleSensor, 3) , TarType.None, 0),
            new NameItem(105, string.Format(Strings.ParmAngleSensor, 4) , TarType.None, 0),
            new NameItem(106, string.Format(Strings.ParmAngleSensor, 5) , TarType.None, 0),
            new NameItem(107, string.Format(Strings.ParmAngleSensor, 6) , TarType.None, 0),
            new NameItem(108, string.Format(Strings.ParmAngleSensor, 7) , TarType.None, 0),
            new NameItem(111, Strings.Parm_P_SCD                        , TarType.None, 0),
            new NameItem(112, Strings.Parm_F_SCD                        , TarType.None, 0),
            new NameItem(120, string.Format(Strings.ParmTRK        , 0) , TarType.None, 0),
            new NameItem(121, string.Format(Strings.ParmTRK        , 1) , TarType.None, 0),
            new NameItem(122, string.Format(Strings.ParmTRK        , 2) , TarType.None, 0),
            new NameItem(123, string.Format(Strings.ParmTRK        , 3) , TarType.None, 0),
            new NameItem(124, string.Format(Strings.ParmTRK        , 4) , TarType.None, 0),
            new NameItem(125, string.Format(Strings.ParmTRK        , 5) , TarType.None, 0),
            new NameItem(126, string.Format(Strings.ParmTRK        , 6) , TarType.None, 0),
            new NameItem(127, string.Format(Strings.ParmTRK        , 7) , TarType.None, 0),
            new NameItem(129, string.Format(Strings.ParmPORT3      , 9) , TarType.None, 0),
            new NameItem( 99, Strings.ParmFW                            , TarType.None, 0)
        };
        /// <summary>
        /// Rows bound to the grid. A null Value means unset, -1 means an empty slot and a positive
        /// number is a parameter code. DataLoad replaces this list with a new one, so the grid has
        /// to be rebound afterwards.
        /// </summary>
        public List<ParamItem> items = new List<ParamItem>();
        /// <summary>
        /// Factors for counters 1 to 8, in the same order as se1 to se8. The spin editors hold the
        /// edited copy until ParmSave copies it back here.
        /// </summary>
        public float[] coefs = new float[] { 200, 200, 200, 200, 200, 200, 200, 200 };

        /// <summary>
        /// Backgrounds used by gv_CustomDrawCell: the first for a row with a code and a name, the
        /// second for a row with a code but no name.
        /// </summary>
        readonly Color clrOK = Color.FromArgb(192, 255, 192);
        readonly Color clrWARN = Color.FromArgb(255, 255, 192);
        /// <summary>
        /// All-zero block that Clear passes to DataLoad. It loads every slot as -1 and every
        /// coefficient as 0, because zero bytes neither hit the 0xFF test nor decode to anything
        /// but 0.
        /// </summary>
        private readonly byte[] clearData = new byte[DATA_LENGTH];
        SplitContainerControl splitContainerControl1;
        public DevExpress.XtraGrid.GridControl grid;
        GridView gv;
        private GridColumn gNAME;
        private RepositoryItemTextEdit repNAME;
        private GridColumn gPARAM;
        private RepositoryItemLookUpEdit repTYPE;
        GroupControl gcCOUNTERS;
        LabelControl lab8;
        SpinEdit se8;
        LabelControl lab7;
        SpinEdit se7;
        LabelControl lab6;
        SpinEdit se6;
        LabelControl lab5;
        SpinEdit se5;
        LabelControl lab4;
        SpinEdit se4;
        LabelControl lab3;
        SpinEdit se3;
        LabelControl lab2;
        SpinEdit se2;
        LabelControl lab1;
        SpinEdit se1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private SimpleButton btnCLEAR;

        /// <summary>
        /// Replaces the designer captions with localized strings; the counter labels become the
        /// Counter text followed by 1 to 8 in array order.
        /// </summary>
        public ParametersEditor()
        {
            InitializeComponent();

            if (DesignMode) return;

            int i = 1;
            foreach (var li in new LabelControl[] { lab1, lab2, lab3, lab4, lab5, lab6, lab7, lab8 })
                li.Text = Strings.Counter + " " + i++;

            gPARAM.Caption = Strings.Parameter;
            gNAME.Caption = Strings.Name;
            btnCLEAR.Text = Strings.Clear;
            gcCOUNTERS.Text = Strings.Impulse1Liter;
        } // ctor

       
        /// <summary>
        /// Copies the eight spin editor values into coefs, narrowing decimal to float. DataSave and
        /// DataSaveText call it first, so their output reflects what is on screen.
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
        /// <summary>
        /// Reverse of ParmSave: pushes coefs into se1 to se8, so it has to run after coefs changes,
        /// as in DataLoad and on Load. Casting a NaN float to decimal throws, which is why DataLoad
        /// turns the 0xFF marker into 0.
        /// </summary>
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

        /// <summary>
        /// Resets the editor as if the device had returned an all-zero block: slots become -1,
        /// coefficients become 0, and the grid is rebound.
        /// </summary>
        internal void Clear()
        {
            DataLoad(clearData);
        }

        private void ParametersEditor_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            // Set before the grid is bound, so each row's Value is shown as the name of the
            // matching entry.
            repTYPE.DataSource = ParamDictionary;
           
            // The grid always starts with MAX (12) rows, one per display slot. Load comes when the
            // page is first shown, which may be after a read has filled them.
            for (int i = items.Count; i < MAX; i++)
                items.Add(new ParamItem());
            // The grid is bound only after items holds all rows. ParmLoad then copies any
            // coefficients already read into the spin editors.
            grid.DataSource = items;
            ParmLoad();
        } // ParametersEditor_Load

        /// <summary>
        /// Colours unselected data rows. A positive code gives the OK colour when the row has a
        /// name and the warning colour when the name is empty; rows with a null or non-positive
        /// code keep the default. Negative row handles and selected rows are left to the grid's own
        /// painting.
        /// </summary>
        private void gv_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0) return;
            if (gv.IsRowSelected(e.RowHandle)) return;

            var row = gv.GetRow(e.RowHandle) as ParamItem;
            // A null row, or any other failure inside the block, is swallowed so that painting
            // continues.
            try
            {
                if (row.Value > 0)
                    if (string.IsNullOrEmpty(row.Name))
                        e.Appearance.BackColor = clrWARN;
                    else
                        e.Appearance.BackColor = clrOK;
            }
            catch (Exception) { }
        }
       
        /// <summary>
        /// Rebinds items after in-place changes, restores the focused cell, then recomputes which
        /// coefficient editors can be edited.
        /// </summary>
        public void gridRebind() 
        {
            // Перезажигаем таблицу
            var row = gv.FocusedRowHandle;
            var col = gv.FocusedColumn;
            // A List raises no change notifications, so clearing and then resetting DataSource is
            // what makes the grid read it again.
            grid.DataSource = null;
            grid.DataSource = items;
            gv.FocusedRowHandle = row;
            gv.FocusedColumn = col;

            // если есть счетчик - разрешить ввод коэффициентов

            var o = items.Where(p => p.Value.HasValue).ToArray();
            // The group is enabled when any slot holds a counter code from 41 to 58. Codes 49 and
            // 50 enable the group but none of the spin editors below.
            gcCOUNTERS.Enabled = o.Any(p => 41 <= p.Value && p.Value <= 58);
            // Each editor follows its own counter code (41 for se1) or either code of the
            // difference pair it belongs to. Example: codes {7, 53} enable the group, se3 and se4,
            // and disable the other six editors.
            se1.Enabled = o.Any(p => p.Value == 41 || p.Value == 51 || p.Value == 52);
            se2.Enabled = o.Any(p => p.Value == 42 || p.Value == 51 || p.Value == 52);
            se3.Enabled = o.Any(p => p.Value == 43 || p.Value == 53 || p.Value == 54);
            se4.Enabled = o.Any(p => p.Value == 44 || p.Value == 53 || p.Value == 54);
            se5.Enabled = o.Any(p => p.Value == 45 || p.Value == 55 || p.Value == 56);
            se6.Enabled = o.Any(p => p.Value == 46 || p.Value == 55 || p.Value == 56);
            se7.Enabled = o.Any(p => p.Value == 47 || p.Value == 57 || p.Value == 58);
            se8.Enabled = o.Any(p => p.Value == 48 || p.Value == 57 || p.Value == 58);
        }

        /// <summary>
        /// Handles a pick in the parameter column by storing the code in the row at once, before
        /// the grid commits the edit. A positive code also fills the run of unset rows directly
        /// above with -1 and rebinds.
        /// </summary>
        private void gv_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.RowHandle < 0) return;
            var row = gv.GetRow(e.RowHandle) as ParamItem;
            if (e.Column == gPARAM)
            {
                row.Value = (int)e.Value;
                // The loop walks upward from the row before the edited one and stops at the first
                // row that already has a value. Example: with rows 0 to 4 unset, picking a code in
                // row 4 sets rows 0 to 3 to -1; if row 1 held 7, only rows 2 and 3 change.
                // DataSave writes -1 rows as a blank name with code 0.
                if ((int)e.Value > 0)
                {
                    // Все пустые выше - помечаем как пустые, чтобы не было ошибок
                    int i = items.IndexOf(row) - 1;
                    while (i >= 0 && !items[i].Value.HasValue) items[i--].Value = -1;

                    // Перезажигаем таблицу
                    gridRebind();
                }
            }
        }

        /// <summary>
        /// On Delete, every selected cell is cleared: a name cell gets an empty string, a parameter
        /// cell gets null, and the grid is rebound. Cell multi-selection is on, so one key press
        /// can clear many cells; any exception is swallowed.
        /// </summary>
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                try
                {
                    foreach (var c in gv.GetSelectedCells())
                    {
                        if (c.Column == gNAME) (gv.GetRow(c.RowHandle) as ParamItem).Name = "";
                        else if (c.Column == gPARAM) (gv.GetRow(c.RowHandle) as ParamItem).Value = null;
                    }
                    // Перезажигаем таблицу
                    gridRebind();
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Sends the current block to the device. It purges, then writes 'PARAM_WRITE=', the
        /// password padded to 8 characters, ';' and the 176 bytes from DataSave, then reads a
        /// 4-byte reply. Any reply of exactly 4 bytes counts as confirmation without its content
        /// being checked; null and other lengths are logged. Exceptions are logged, not thrown.
        /// </summary>
        internal void save()
        {
            try
            {
                if (Program.LogDetailed) log(FMain.SEPARATOR);
                Driver.Purge(Device);
                byte[] answer;
                // Записываем данные
                using (var ms = new MemoryStream())
                {
                    var cmd = Encoding.Default.GetBytes(CMD_PARAM_WRITE);
                    ms.Write(cmd, 0, cmd.Length);
                    ms.strToFix("=", 1);
                    ms.strToFix(txPASS.Text.PadRight(8, ' '), 8);
                    ms.strToFix(";", 1);
                    var d = DataSave();
                    ms.Write(d, 0, d.Length);
                    Write(ms.ToArray());
                } // using

                answer = Read(4);
                if (answer == null) log(Strings.FormatResponse, "NULL");
                else
                {
                    if (answer.Length == 4)
                    {
                        if (Program.LogDetailed) log(Strings.FormatResponseConfirmed, 4);
                    }
                    else
                        log(Strings.FormatResponse, Encoding.Default.GetString(answer));
                }
            }
            catch (Exception x)
            {
                log(Strings.FormatException, x.Message);
            }
        } // save
        /// <summary>
        /// Parses a 176-byte block into a new items list and into coefs, then refreshes the spin
        /// editors and the grid. Bytes past the block are ignored. Only the coefficient part is
        /// inside a try: a failure while reading names goes to the caller, such as the catch in
        /// DataLoad().
        /// </summary>
        internal void DataLoad(byte[] bufferResponse)
        {
            var r = new MemoryStream(bufferResponse);
            items = new List<ParamItem>();
            // Считаем 12 имен параметров
            for (int i = 0; i < MAX; i++)
            {
                items.Add(new ParamItem()
                {
                    Name = r.fix2str(11)
                });
                var chk = (byte)r.ReadByte();
                // Code 0 marks an empty slot and loads as -1, so slots saved as null or as -1 both
                // come back as -1.
                if (chk == 0)
                    items[i].Value = -1;
                else
                    items[i].Value = chk;
            } // for
            // Считаем 8 коэффициентов (32-бит float)
            try
            {
                for (int i = 0; i < 8; i++)
                {
                    var dat = new byte[4];
                    r.Read(dat, 0, 4);
                    // A value whose first two bytes are 0xFF counts as no coefficient and loads as
                    // 0.
                    // Four 0xFF bytes would otherwise decode as NaN.
                    bool b = dat[0] == 0xFF && dat[1] == 0xFF;
                    // Example: the bytes 00 00 48 43 decode to 200.0 on a little-endian machine,
                    // while FF FF followed by any two bytes gives 0.
                    coefs[i] = b ? 0 : BitConverter.ToSingle(dat, 0);
                } // for
            }catch(Exception x) { log(Strings.FormatResponse, x.Message); }

            // ParmLoad runs before gridRebind: the spin values are updated first, then their
            // enabled states are derived from the new codes.
            ParmLoad();
            gridRebind();
            // {12*(11+1)+8*4} =  176
        } // DataLoad

        /// <summary>
        /// Builds the block that save sends. It pads items to MAX rows, syncs coefs from the
        /// editors, then writes 12 records of 12 bytes and 8 floats. Rows that are unset or have
        /// code 0 become 12 zero bytes, since new byte[MAX] matches the 12-byte record length.
        /// </summary>
        internal byte[] DataSave()
        {
            var r = new MemoryStream();
            if (items == null) items = new List<ParamItem>();
            // хоть 12 заведомо пустых параматра будет
            if (items.Count < MAX)
                while (items.Count < MAX)
                    items.Add(new ParamItem());
            ParmSave();

            // Записываем 12 имен
            for (int i = 0; i < MAX; i++)
            {
                // Positive code: the 11-byte name, or 11 zero bytes when the name is empty,
                // followed by the code as one byte.
                if (items[i].Value is int o && o > 0)
                {
                    if (string.IsNullOrEmpty(items[i].Name))
                        r.Write(new byte[11], 0, 11);
                    else
                        r.strToFix(items[i].Name, 11);
                    r.WriteByte((byte)items[i].Value);
                }
                else if (items[i].Value is int w && w < 0)
                {
                    // Negative code: a space, ten zero bytes and code 0, which DataLoad reads back
                    // as -1.
                    r.WriteByte(32);
                    r.Write(new byte[10], 0, 10);
                    r.WriteByte(0);
                }
                else
                    r.Write(new byte[MAX], 0, MAX);
            } // for i

            // Записываем коэффициенты 32-бит float
            // Eight 4-byte floats in machine byte order, the same order BitConverter.ToSingle uses
            // in DataLoad.
            for (int i = 0; i < 8; i++)
            {
                var dat = BitConverter.GetBytes(coefs[i]);
                r.Write(dat, 0, dat.Length);
            } // for i

            // The length is 12×12 + 8×4 = 176, which matches DATA_LENGTH.
            return r.ToArray();
        } // DataSave

        /// <summary>
        /// Renders the state as text: one 'Parameters[i]=code,name' line per slot, with null
        /// written as 0, then a 'Coefs=' line. Example: the default coefficients give
        /// 'Coefs=200.00,200.00,...' with eight values.
        /// </summary>
        internal string DataSaveText()
        {
            if (items == null) items = new List<ParamItem>();
            // хоть 12 заведомо пустых параматра будет
            if (items.Count < MAX)
                while (items.Count < MAX)
                    items.Add(new ParamItem());
            ParmSave();

            var r = new StringBuilder();
            for (int i = 0; i < MAX; i++)
                r.AppendLine($"Parameters[{i}]={items[i].Value ?? 0},{items[i].Name}");

            // F2 with the invariant culture keeps a dot as the decimal separator in every locale,
            // so it never collides with the comma between values. Each value is rounded to two
            // places.
            r.AppendLine("Coefs=" + Enumerable.Range(0, 8).Select(p => coefs[p].ToString("F2", System.Globalization.CultureInfo.InvariantCulture)).Aggregate((acc, sel) => acc + "," + sel));

            return r.ToString();
        } // DataSaveText

        /// <summary>
        /// Reads the block from the device: it purges, sends 'PARAM_READ;', pauses 150 ms and then
        /// requests DATA_LENGTH bytes. A reply of at least 176 bytes is parsed; a shorter reply is
        /// logged as text, null is logged, and exceptions are logged.
        /// </summary>
        internal void DataLoad()
        {
            try
            {
                if (Program.LogDetailed) log(FMain.SEPARATOR);
                log(Strings.ReadParameters);
                Driver.Purge(Device);
                Write(Encoding.Default.GetBytes(CMD_PARAM_READ));
                Thread.Sleep(150);
                var response = Read(DATA_LENGTH);
                if (response == null) log(Strings.FormatResponse, "NULL");
                else if (response.Length >= DATA_LENGTH)
                    DataLoad(response);
                else log(Strings.FormatResponse, Encoding.Default.GetString(response));
            }
            catch (Exception x)
            {
                log(Strings.FormatException, x.Message);
            }
        } // load

        /// <summary>
        /// Empties every row in place (name '' and code null) without touching coefs, then rebinds
        /// directly. Unlike Clear it leaves slots unset rather than -1, and because gridRebind is
        /// not called the counter editors keep their current enabled state.
        /// </summary>
        private void btnCLEAR_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < items.Count; i++)
            {
                items[i].Name = "";
                items[i].Value = null;
            }
            grid.DataSource = null;
            grid.DataSource = items;
        }
    } // class ParametersEditor
} // namespace DisplayConfigure
