/*
 * Exchanges a four-screen parameter table and ten counter coefficients with a device through the
 * USB driver, showing them in four PageATDM tabs and ten spin editors. DataLoad() sends the read
 * command, checks the reply length and passes the buffer to DataLoad(byte[]), which slices it into
 * four screen blocks, ten floats and four trailing extra blocks; save() wraps the output of
 * DataSave, which writes the same layout back. coefs10 sits between the editors and the bytes:
 * ParmLoad copies it into the editors and ParmSave copies the editors into it. Counters_Update
 * enables the counter group by asking the selected page.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using USBDevices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace DisplayConfigure
{
    public partial class ParATDM : BaseControl, Interface_Counters
    {
        const int COUNTERS_MAX = 10;
        /// <summary>
        /// 32 parameters are four screens of PARAM_PAGE_MAX = 8 each.
        /// </summary>
        const int PARAM_MAX = 32;
        const int PARAM_PAGE_MAX = 8;
        /// <summary>
        /// Bytes per parameter in the main block, so one screen is 47 × 8 = 376 bytes and four
        /// screens are 1504.
        /// </summary>
        const int PARAM_CONF_SIZE = 47;
        /// <summary>
        /// Bytes per parameter in the extra block, present only when Program.IsATDM_FUNC is set.
        /// </summary>
        const int PARAM_CONF_SIZE_DOP = 16;

        const string CMD_PARAM_WRITE = "PARAM_WRITE";
        /// <summary>
        /// The read command carries its own trailing semicolon; the write command gets its tail in
        /// save().
        /// </summary>
        const string CMD_PARAM_READ = "PARAM_READ;";

        internal static bool ExtendedMode = false;

        /// <summary>
        /// One float per counter, laid out as 4 bytes each after the screen blocks; the 200
        /// defaults match the editors' design-time values.
        /// </summary>
        public float[] coefs10 = new float[COUNTERS_MAX] { 200, 200, 200, 200, 200, 200, 200, 200, 200, 200 };

        public List<ParItem> items = new List<ParItem>();


        public ParATDM()
        {
            InitializeComponent();
            lbShablon.Visible = true;
            // The designer stops here, so it keeps the design-time state while a running control
            // enables the counter group and hides the checked extended-mode box.
            if (this.DesignMode) return;
            page_par_1.Text = "Экран 1";
            page_par_2.Text = "Экран 2";
            page_par_3.Text = "Экран 3";
            page_par_4.Text = "Экран 4";
            gcCOUNTERS_ATDM.Enabled = true;
            ceExtMode.Checked = true;
            ceExtMode.Visible = false;
            ceExtMode_CheckedChanged(null, null);
        }


        public void Init()
        {
            page_1.Init();
            page_2.Init();
            page_3.Init();
            page_4.Init();
        }

        public void ParmSave()
        {
            coefs10[0] = (float)se1.Value;
            coefs10[1] = (float)se2.Value;
            coefs10[2] = (float)se3.Value;
            coefs10[3] = (float)se4.Value;
            coefs10[4] = (float)se5.Value;
            coefs10[5] = (float)se6.Value;
            coefs10[6] = (float)se7.Value;
            coefs10[7] = (float)se8.Value;
            coefs10[8] = (float)se9.Value;
            coefs10[9] = (float)se10.Value;
        }

        public void ParmLoad()
        {
            se1.Value = (decimal)coefs10[0];
            se2.Value = (decimal)coefs10[1];
            se3.Value = (decimal)coefs10[2];
            se4.Value = (decimal)coefs10[3];
            se5.Value = (decimal)coefs10[4];
            se6.Value = (decimal)coefs10[5];
            se7.Value = (decimal)coefs10[6];
            se8.Value = (decimal)coefs10[7];
            se9.Value = (decimal)coefs10[8];
            se10.Value = (decimal)coefs10[9];
        }

        internal void Counters_Update()
        {
            bool b = false;
            // With no tab selected the index is -1, no case matches and the group stays disabled.
            switch (xtPageControl.SelectedTabPageIndex)
            {
                case 0: b = page_1.GetCountersEnable(); break;
                case 1: b = page_2.GetCountersEnable(); break;
                case 2: b = page_3.GetCountersEnable(); break;
                case 3: b = page_4.GetCountersEnable(); break;

            }
            gcCOUNTERS_ATDM.Enabled = b;
        }

        internal void DataLoad(byte[] bufferResponse)
        {
            // переданные 4 массива по 8 параметров (32 параметра)
            page_1.DataLoad(bufferResponse, 0, this);
            // Screen n starts at n × 376 bytes: 376, 752 and 1128 for screens 2 to 4.
            page_2.DataLoad(bufferResponse.Skip(PARAM_CONF_SIZE * PARAM_PAGE_MAX).ToArray(), 1, this);
            page_3.DataLoad(bufferResponse.Skip(PARAM_CONF_SIZE * PARAM_PAGE_MAX * 2).ToArray(), 2, this);
            page_4.DataLoad(bufferResponse.Skip(PARAM_CONF_SIZE * PARAM_PAGE_MAX * 3).ToArray(), 3, this);

            // Coefs
            MemoryStream ms = new MemoryStream(bufferResponse.Skip(PARAM_CONF_SIZE * PARAM_PAGE_MAX * 4).ToArray());
            try
            {
                for (int i = 0; i < COUNTERS_MAX; i++)
                {
                    byte[] mass = new byte[4];
                    ms.Read(mass, 0, 4);
                    // A word whose first two bytes are 0xFF is read as 0 rather than decoded as a
                    // float.
                    if (mass[0] == 0xff && mass[1] == 0xff) coefs10[i] = 0;
                    else coefs10[i] = BitConverter.ToSingle(mass, 0);
                }
            }
            catch (Exception ex) { log(Strings.FormatResponse, ex.Message); }
            // Runs even when the loop above failed, so the editors show whatever coefs10 then
            // holds.
            ParmLoad();

            // доп педаметры - новый функционал
            // 1504 + 40 = 1544, where the extra blocks begin. Each screen's extra blocks take 16 ×
            // 8 = 128 bytes.
            int skip = PARAM_CONF_SIZE * PARAM_PAGE_MAX * 4 + 4 * COUNTERS_MAX;

            // These run whether or not the flag is set; without it the buffer was only checked to
            // reach 1544 bytes, so these slices may be short or empty.
            page_1.DataLoadDop(bufferResponse.Skip(skip).ToArray());
            page_2.DataLoadDop(bufferResponse.Skip(skip + PARAM_CONF_SIZE_DOP * PARAM_PAGE_MAX).ToArray());
            page_3.DataLoadDop(bufferResponse.Skip(skip + PARAM_CONF_SIZE_DOP * PARAM_PAGE_MAX * 2).ToArray());
            page_4.DataLoadDop(bufferResponse.Skip(skip + PARAM_CONF_SIZE_DOP * PARAM_PAGE_MAX * 3).ToArray());
        }


        internal void DataLoad()
        {
            try
            {
                if (Program.LogDetailed) log(FMain.SEPARATOR);
                log(Strings.ReadParameters);
                Driver.Purge(Device);
                Write(System.Text.Encoding.Default.GetBytes(CMD_PARAM_READ));
                System.Threading.Thread.Sleep(150);

                // Base length 47 × 32 + 4 × 10 = 1544 bytes; with the flag it grows by 16 × 32 =
                // 512 to 2056.
                int LEN = PARAM_CONF_SIZE * PARAM_MAX + 4 * COUNTERS_MAX;
                if (Program.IsATDM_FUNC) LEN += PARAM_CONF_SIZE_DOP * PARAM_MAX;
                // The read follows a 150 ms pause after the command.
                byte[] bufferResponse = Read(LEN);

                if (bufferResponse == null) log(Strings.FormatResponse, "NULL");
                else
                {
                    // A reply shorter than expected is logged as text and nothing is loaded,
                    // leaving pages and editors unchanged.
                    if (bufferResponse.Length >= LEN) DataLoad(bufferResponse);
                    else log(Strings.FormatResponse, Encoding.Default.GetString(bufferResponse));
                }
                // Runs on both success and failure so the counter group matches the current page.
                Counters_Update();
            }
            catch (Exception ex)
            {
                log(Strings.FormatException, ex.Message);
            }
        }


        internal void save()
        {
            try
            {
                log(FMain.SEPARATOR);
                log("Запись параметров");
                // Purging before writing keeps leftover bytes from being taken as this write's
                // reply.
                Driver.Purge(Device);
                byte[] bufferResponse;
                using (MemoryStream ms = new MemoryStream())
                {
                    byte[] buff = System.Text.Encoding.Default.GetBytes(CMD_PARAM_WRITE);
                    ms.Write(buff, 0, buff.Length);

                    // The command text and this fixed-width string make the header that precedes
                    // the data block.
                    ms.strToFix("=0000    ;", 10);

                    byte[] data = DataSave();
                    ms.Write(data, 0, data.Length);
                    Write(ms.ToArray());
                }

                // Only an exact 4-byte reply counts as confirmed; any other length is logged as
                // text.
                bufferResponse = Read(4);
                if (bufferResponse == null) log(Strings.FormatResponse, "NULL");
                else
                {
                    if (bufferResponse.Length == 4)
                    {
                        if (Program.LogDetailed) log(Strings.FormatResponseConfirmed, 4);
                    }
                    else log(Strings.FormatResponse, Encoding.Default.GetString(bufferResponse));
                }
            }
            catch (Exception ex)
            {
                log(Strings.FormatException, ex.Message);
            }
        }

        /// <summary>
        /// Builds the same layout DataLoad(byte[]) parses: four screen blocks, then ten floats,
        /// then the extra blocks only under IsATDM_FUNC.
        /// </summary>
        internal byte[] DataSave()
        {
            MemoryStream ms = new MemoryStream();
            byte[] buf = page_1.DataSave(0);
            ms.writeBuff(buf);
            buf = page_2.DataSave(1);
            ms.writeBuff(buf);
            buf = page_3.DataSave(2);
            ms.writeBuff(buf);
            buf = page_4.DataSave(3);
            ms.writeBuff(buf);

            // Copies the editors into coefs10 first so the bytes hold what the user entered, not
            // the last loaded values.
            ParmSave();
            for (int i = 0; i < COUNTERS_MAX; i++)
            {
                // BitConverter uses the machine's byte order, which must match how DataLoad
                // decodes the same 4 bytes.
                byte[] data = BitConverter.GetBytes(coefs10[i]);
                ms.Write(data, 0, data.Length);
            }

            if (Program.IsATDM_FUNC)
            {
                buf = page_1.DataSaveDop();
                ms.writeBuff(buf);
                buf = page_2.DataSaveDop();
                ms.writeBuff(buf);
                buf = page_3.DataSaveDop();
                ms.writeBuff(buf);
                buf = page_4.DataSaveDop();
                ms.writeBuff(buf);
            }
            return ms.ToArray();
        }

        internal string DataSaveText()
        {
            StringBuilder sb = new StringBuilder();
            // The header lists a Function column only when the extra block is in use.
            if (Program.IsATDM_FUNC)
            {
                sb.AppendLine(@";Parameter info: Type_Param,Sub_Param,Function,Type_Design,Colors_Design,Page,X_begin,Y_begin,Width,Align_Name,Align_Value,Scale_min,Scale_max,Porog,Condition,Max_digit,Precision,Name_Param");
            }
            else
            {
                sb.AppendLine(@";Parameter info: Type_Param,Sub_Param,Type_Design,Colors_Design,Page,X_begin,Y_begin,Width,Align_Name,Align_Value,Scale_min,Scale_max,Porog,Condition,Max_digit,Precision,Name_Param");
            }
            sb.AppendLine(page_1.DataSaveText(0));
            sb.AppendLine(page_2.DataSaveText(1));
            sb.AppendLine(page_3.DataSaveText(2));
            sb.AppendLine(page_4.DataSaveText(3));
            // Takes the editor values first, as DataSave does, so the coefficients exported are
            // what the user sees.
            ParmSave();
            // Invariant culture keeps a dot as the separator, e.g. "Coefs=200.000;200.000;…" with
            // ten values.
            sb.AppendLine("Coefs=" + Enumerable.Range(0, COUNTERS_MAX).Select(p => coefs10[p].ToString("F3", CultureInfo.InvariantCulture)).Aggregate((acc, sel) => acc + ";" + sel));
            return sb.ToString();
        }


        /// <summary>
        /// Applies the template index 0–7 from the list to the selected screen only, passing that
        /// screen's index as well.
        /// </summary>
        private void cbWidgets_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (xtPageControl.SelectedTabPageIndex)
            {
                case 0: page_1.Set_page_def(0, cbWidgets.SelectedIndex); break;
                case 1: page_2.Set_page_def(1, cbWidgets.SelectedIndex); break;
                case 2: page_3.Set_page_def(2, cbWidgets.SelectedIndex); break;
                case 3: page_4.Set_page_def(3, cbWidgets.SelectedIndex); break;
            }
        }

        // обновлять при переходе на страницу, для сохранения изменений
        private void xtPageControl_Click(object sender, EventArgs e) => Counters_Update();

        private void ceExtMode_CheckedChanged(object sender, EventArgs e)
        {
        }

        // используется для обновления состояния элементов DUT - счетчиков
        public void CountersChanged() => Counters_Update();

        /// <summary>
        /// Clears only the table of the screen whose tab is selected.
        /// </summary>
        private void btClear_Click(object sender, EventArgs e)
        {
            switch (xtPageControl.SelectedTabPageIndex)
            {
                case 0: page_1.Clear_grid(); break;
                case 1: page_2.Clear_grid(); break;
                case 2: page_3.Clear_grid(); break;
                case 3: page_4.Clear_grid(); break;
            }
        }
    }
}
