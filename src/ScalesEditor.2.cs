using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using USB;

namespace DisplayConfigure
{

    #region DT

    /// <summary>
    /// One selectable entry in a list. The optional type and channel arguments default to
    /// TarType.None and 0.
    /// </summary>
    public class NameItem
    {

        public int ID { get; set; }

        public string Name { get; set; }

        public string TarExist { get; set; }

        public TarType Type { get; set; }

        public int ChannelID { get; set; }

        public TARContainer Container { get; set; }


        public NameItem(int _ID, string _Name, TarType _Type = TarType.None, int _InternalID = 0)
        {
            ID = _ID;
            Name = _Name;
            Type = _Type;
            ChannelID = _InternalID;
        }

    }

    /// <summary>
    /// One calibration row. ADC and Value are nullable, so a row can have neither of them set.
    /// </summary>
    public class ValueItem
    {
        public int ID { get; set; }

        public int IDV { get; set; }

        public int? ADC
        {
            get;
            set;
        }

        public int? Value { get; set; }

    }


    #endregion

    public partial class ScalesEditor : BaseControl
    {

        private readonly SensorEditor[] editors;
        /// <summary>
        /// Zero bytes at the full new-device length, 1654. Clear passes this same array to all four
        /// editors.
        /// </summary>
        private readonly byte[] clearData = new byte[1654];

        #region FIELD

        #endregion

        #region CONST

        private const int DATA_LENGTH_OLD = 326;

        private const int DATA_LENGTH = 1654;

        private const string CMD_SCALE_WRITE = "SCALE_WRITE_{0}";

        private const string CMD_SCALE_READ = "SCALE_READ_{0};";

        #endregion

        #region CTOR

        public ScalesEditor()
        {
            InitializeComponent();
            // In the designer the constructor returns here, so editors stays null and the tab
            // titles stay as the designer set them.
            if (DesignMode) { return; }
            btnSCALE_OPEN.Text = Strings.FileOpen;
            lkpSEL.Properties.NullText = Strings.NotSelected;
            editors = new[] { sensorEditor1, sensorEditor2, sensorEditor3, sensorEditor4 };
            int i = 1;
            foreach (var page in new[] { pageSCALE_1, pageSCALE_2, pageSCALE_3, pageSCALE_4 })
            {
                // Gives the titles Chart 1 to Chart 4, replacing the designer texts.
                page.Text = Strings.Chart + " " + i++;
            }
        }

        #endregion

        private void btnSCALE_OPEN_Click(object sender, EventArgs e)
        {
            if (odlgCARLIST.ShowDialog() == DialogResult.OK)
            {
                List<TARContainer> list = new List<TARContainer>();
                string selectedPath = odlgCARLIST.FileName;
                IniFile iniFile = new IniFile();
                iniFile.Load(selectedPath);
                foreach (var iniSection in iniFile.Sections)
                {
                    IniFile.IniSection section = iniSection as IniFile.IniSection;
                    // Every section other than SETUP must be named by an integer device ID.
                    // Otherwise int.Parse throws FormatException here, and nothing in this method
                    // catches it.
                    if (section.Name == "SETUP") { continue; }
                    int deviceID = int.Parse(section.Name);
                    TARDevice tARDevice = new TARDevice() { Name = section.Name, Items = new List<TARContainer>() };
                    // Channels 1 to 8 are probed in the order ADC, Cntr, LLS, and all three share
                    // one container. If a section has several kinds with the same number, the last
                    // kind found sets Type and Items. The container still goes into list only
                    // once.
                    for (int i = 1; i <= 8; i++)
                    {
                        TARContainer tARElement = new TARContainer() { DeviceID = deviceID, Type = TarType.None };
                        var key = section.GetKey(String.Format("ADC{0}Tare", i));
                        if (key != null)
                        {
                            tARElement.Type = TarType.ADC;
                            tARElement.ChannelID = i;
                            tARElement.Items = parseTarItems(key.Value);
                            tARDevice.Items.Add(tARElement);
                            key = section.GetKey(String.Format("ADC{0}Prms", i));
                            if (key != null)
                            {
                                string[] array = key.Value.Split(new char[1] { ',' });
                                // The high bit is masked off, then the result is clamped to 0..2.
                                // For example, 131 & 0x7F gives 3, which is stored as 2.
                                int counterType = int.Parse(array[0]) & 0x7F;
                                if (counterType < 0) { counterType = 0; }
                                else if (counterType > 2) { counterType = 2; }
                                tARElement.CounterType = counterType;
                                tARElement.Removal = int.Parse(array[1]);
                                // Coef is parsed with the invariant culture, so "1.5" reads the
                                // same on any system locale.
                                tARElement.Coef = double.Parse(array[2], CultureInfo.InvariantCulture);
                            }
                        }
                        key = section.GetKey(String.Format("Cntr{0}Tare", i));
                        if (key != null)
                        {
                            tARElement.Type = TarType.Counter;
                            tARElement.ChannelID = i;
                            tARElement.Items = parseTarItems(key.Value);
                            tARDevice.Items.Add(tARElement);
                            key = section.GetKey(String.Format("Cntr{0}Prms", i));
                            if (key != null)
                            {
                                string[] array = key.Value.Split(new char[1] { ',' });
                                int counterType = int.Parse(array[0]) & 0x7F;
                                if (counterType < 0) { counterType = 0; }
                                else if (counterType > 2) { counterType = 2; }
                                tARElement.CounterType = counterType;
                                tARElement.Removal = int.Parse(array[1]);
                                tARElement.Coef = double.Parse(array[2], CultureInfo.InvariantCulture);
                                key = section.GetKey(String.Format("Cntr{0}Fltr", i));
                                if (key != null)
                                {
                                    array = key.Value.Split(new char[1] { ',' }); ;
                                    int cof2 = int.Parse(array[7]);
                                    // Fltr field 10 decides first. Its low two bits equal to 2
                                    // give Params 1. Any other value falls back to bit 0x80 of
                                    // field 7: set gives 0, clear gives 2. For example, 6 & 3 = 2
                                    // gives 1; field 10 = 1 with field 7 = 130 (0x82) gives 0.
                                    tARElement.Params = int.Parse(array[10]) & 3;
                                    if (tARElement.Params == 2) { tARElement.Params = 1; }
                                    else { tARElement.Params = -1; }
                                    if (tARElement.Params < 0) { tARElement.Params = (cof2 & 0x80) == 0x80 ? 0 : 2; }
                                }
                            }
                        }
                        key = section.GetKey(String.Format("LLS{0}Tare", i));
                        if (key != null)
                        {
                            tARElement.Type = TarType.LLS;
                            tARElement.ChannelID = i;
                            tARElement.Items = parseTarItems(key.Value);
                            tARDevice.Items.Add(tARElement);
                            key = section.GetKey(String.Format("LLS{0}Prms", i));
                            if (key != null)
                            {
                                string[] array = key.Value.Split(new char[1] { ',' });
                                int counterType = int.Parse(array[0]) & 0x7F;
                                if (counterType < 0) { counterType = 0; }
                                else if (counterType > 2) { counterType = 2; }
                                tARElement.CounterType = counterType;
                                tARElement.Removal = int.Parse(array[1]);
                                tARElement.Coef = double.Parse(array[2], CultureInfo.InvariantCulture);
                            }
                        }
                        if (tARElement.Type != TarType.None)
                        {
                            var lst = tARElement.Items.Where(p => p.UPower.HasValue);
                            // U_ADC is the truncated mean of the rows that have UPower, or 0 if
                            // none do. For example, 1200 and 1305 give 1252.
                            tARElement.U_ADC = lst.Any() ? (int)lst.Average(p => p.UPower.Value) : 0;
                            list.Add(tARElement);
                        }
                    }
                }
                // The lookup lists one entry per device ID.
                lkpSEL.Properties.DataSource = list.GroupBy(p => p.DeviceID).Select(p => new TARDevice { Name = p.Key.ToString(), Items = p.ToList() }).ToArray();
            }
        }

        private TARItem[] parseTarItems(string rawString)
        {
            // For an empty input the array has Program.TARItemCount null elements, not empty
            // TARItem objects.
            if (string.IsNullOrEmpty(rawString)) { return new TARItem[Program.TARItemCount]; }
            string[] array = rawString.Split(',');
            // The string holds triples of unit, value and UPower. A short string is padded with
            // nulls, so the missing fields stay unset.
            if (array.Length < Program.TARItemCount * 3) { Array.Resize(ref array, Program.TARItemCount * 3); }
            TARItem[] result = new TARItem[Program.TARItemCount];
            for (int i = 0; i < Program.TARItemCount; i++)
            {
                result[i] = new TARItem();
                // Unit and UPower are truncated after parsing, so "12.7" becomes 12.
                if (!string.IsNullOrEmpty(array[i * 3])) { result[i].Unit = (int)double.Parse(array[i * 3], CultureInfo.InvariantCulture); }
                if (!string.IsNullOrEmpty(array[i * 3 + 1])) { result[i].Value = int.Parse(array[i * 3 + 1]); }
                if (!string.IsNullOrEmpty(array[i * 3 + 2])) { result[i].UPower = (int)double.Parse(array[i * 3 + 2], CultureInfo.InvariantCulture); }
            }
            return result;
        }

        private void lkpSEL_EditValueChanged(object sender, EventArgs e)
        {
            var tARDevice = lkpSEL.EditValue as TARDevice;
            if (tARDevice == null
                && tabSCALES.SelectedTabPageIndex < 0) { return; }
            // The import goes only to the editor on the selected tab.
            editors[tabSCALES.SelectedTabPageIndex].ImportFromCarlist(tARDevice);
        }

        #region LOAD&SAVE
        internal void DataLoad(DConfig config)
        {
            sensorEditor1.DataLoad(config.Scale1);
            sensorEditor2.DataLoad(config.Scale2);
            sensorEditor3.DataLoad(config.Scale3);
            sensorEditor4.DataLoad(config.Scale4);
        }

        internal void DataLoad()
        {
            for (int i = 0; i < editors.Length; i++) { load(editors[i], i); }
        }

        internal void Clear()
        {
            sensorEditor1.DataLoad(clearData);
            sensorEditor2.DataLoad(clearData);
            sensorEditor3.DataLoad(clearData);
            sensorEditor4.DataLoad(clearData);
        }

        private void load(SensorEditor currentEditor, int index)
        {
            try
            {
                if (Program.LogDetailed) { log(FMain.SEPARATOR); }
                log(Strings.ReadScales, index + 1, 4);
                // Purging first keeps stale input from being read as this reply.
                Driver.Purge(Device);
                // For index 0 this sends "SCALE_READ_1;".
                int writed = Write(Encoding.Default.GetBytes(string.Format(CMD_SCALE_READ, index + 1)));
                // This wait gives the device time to start answering before Read.
                Thread.Sleep(150);
                // Old devices reply with 326 bytes, others with 1654. The local name hides the
                // constant, so the constant is qualified.
                int DATA_LENGTH = Program.IsOLDDevice ? DATA_LENGTH_OLD : ScalesEditor.DATA_LENGTH;
                var response = Read(DATA_LENGTH);
                if (response == null) { log(Strings.FormatResponse, "NULL"); return; }
                // A short reply is logged as text, and the editor keeps its previous data.
                if (response.Length < DATA_LENGTH) { log(Strings.FormatResponse, Encoding.Default.GetString(response)); return; }
                currentEditor.DataLoad(response);
            }
            catch (Exception ex)
            {
                log(Strings.FormatException, ex.Message);
            }
        }

        internal void DataSave(DConfig config)
        {
            config.Scale1 = sensorEditor1.DataSave();
            config.Scale2 = sensorEditor2.DataSave();
            config.Scale3 = sensorEditor3.DataSave();
            config.Scale4 = sensorEditor4.DataSave();
        }

        internal void DataSave()
        {
            for (int i = 0; i < editors.Length; i++) { save(editors[i], i); }
        }

        internal string DataSaveText()
        {
            StringBuilder sb = new StringBuilder();
            var editors = new[] { sensorEditor1, sensorEditor2, sensorEditor3, sensorEditor4 };
            for (int i = 0; i < editors.Length; i++)
                sb.AppendLine(editors[i].DataSaveText(i));
            return sb.ToString();
        }

        private void save(SensorEditor currentEditor, int index)
        {
            try
            {
                log(FMain.SEPARATOR);
                log(Strings.WriteScale, index + 1, 4);
                Driver.Purge(Device);
                using (MemoryStream ms = new MemoryStream())
                {
                    // For index 0 this gives "SCALE_WRITE_1" with no semicolon. The "=" and ";"
                    // follow below.
                    var buffer = Encoding.Default.GetBytes(string.Format(CMD_SCALE_WRITE, index + 1));
                    ms.Write(buffer, 0, buffer.Length);
                    if (Program.IsATDM_MESS)
                    {
                        // This fixed 10-character block goes in place of "=", the password and
                        // ";".
                        ms.strToFix("=0000    ;", 10);
                    }
                    else
                    {
                        ms.strToFix("=", 1);
                        // The password is padded with spaces to 8 characters.
                        ms.strToFix(txPASS.Text.PadRight(8, ' '), 8); //PASSWORD_WRITE 
                        ms.strToFix(";", 1);
                    }
                    ms.writeBuff(currentEditor.DataSave());
                    Write(ms.ToArray());
                }
                Thread.Sleep(50);
                var response = Read(4);
                if (response == null) { log(Strings.FormatResponse, "NULL"); return; }
                // Only a reply of exactly 4 bytes counts as confirmation. Anything else is logged
                // with trailing NULs trimmed.
                if (response.Length == 4)
                {
                    if (Program.LogDetailed) { log(Strings.FormatResponseConfirmed, 4); }
                    return;
                }
                log(Strings.FormatResponse, Encoding.Default.GetString(response).Trim('\0'));
            }
            catch (Exception ex)
            {
                log(Strings.FormatException, ex.Message);
            }
        }
        #endregion


        #region IDesignerControl Members
        private void ScalesEditor_Load(object sender, EventArgs e)
        {
            if (DesignMode) { return; }
            tabSCALES.SelectedTabPageIndex = tabSCALES.SelectedTabPageIndex;
        }
        private void sensorEditor1_Load(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
