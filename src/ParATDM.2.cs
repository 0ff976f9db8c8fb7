using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Globalization;

namespace DisplayConfigure
{
    public partial class ParATDM : BaseControl, Interface_Counters
    {
        const int COUNTERS_MAX = 10;
        /// <summary>
        /// 4 screens × PARAM_PAGE_MAX.
        /// </summary>
        const int PARAM_MAX = 32;
        const int PARAM_PAGE_MAX = 8;
        const int PARAM_CONF_SIZE = 47;
        /// <summary>
        /// 16 bytes of extra data per parameter.
        /// </summary>
        const int PARAM_CONF_SIZE_DOP = PARAM_CONF_SIZE - 31;

        internal static bool ExtendedMode;

        const string CMD_PARAM_WRITE = "PARAM_WRITE";
        const string CMD_PARAM_READ = "PARAM_READ;";

        /// <summary>
        /// Defaults of 200 match the spin editors' initial values.
        /// </summary>
        public float[] coefs10 = new float[] { 200, 200, 200, 200, 200, 200, 200, 200, 200, 200 };
        public List<ParItem> items = new List<ParItem>() { };

        public ParATDM()
        {
            InitializeComponent();

            lbShablon.Visible = true;

            if (DesignMode) return;

            page_par_1.Text = "Экран 1";
            page_par_2.Text = "Экран 2";
            page_par_3.Text = "Экран 3";
            page_par_4.Text = "Экран 4";

            gcCOUNTERS_ATDM.Enabled = true;
            ceExtMode.Checked = true;
            ceExtMode.Visible = false;// включение функционала - для дизайнера
            ceExtMode_CheckedChanged(null, null);
        }

        public void Init()
        {
            page_1.Init(); page_2.Init(); page_3.Init(); page_4.Init();
        }

        #region common

        /// <summary>
        /// Copies the ten spin editors into coefs10 in order; ParmLoad is the reverse.
        /// </summary>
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

        // обновление счетчиков, если на текущей странице есть счетчик - вкл. группу
        internal void Counters_Update()
        {
            bool b = false;
            // Any index outside 0–3 leaves b false and disables the counters group.
            switch (xtPageControl.SelectedTabPageIndex)
            {
                case 0: b = page_1.GetCountersEnable(); break;
                case 1: b = page_2.GetCountersEnable(); break;
                case 2: b = page_3.GetCountersEnable(); break;
                case 3: b = page_4.GetCountersEnable(); break;
            }
            gcCOUNTERS_ATDM.Enabled = b;
        }

        #endregion

        #region Device

        internal void DataLoad(byte[] bufferResponse)
        {
            // переданные 4 массива по 8 параметров (32 параметра)
            page_1.DataLoad(bufferResponse, 0, this);
            // Each screen holds 8 parameters of 47 bytes, so screens 2–4 start at offsets 376, 752
            // and 1128.
            page_2.DataLoad(bufferResponse.Skip(PARAM_PAGE_MAX * PARAM_CONF_SIZE).ToArray(), 1, this);
            page_3.DataLoad(bufferResponse.Skip(PARAM_PAGE_MAX * PARAM_CONF_SIZE * 2).ToArray(), 2, this);
            page_4.DataLoad(bufferResponse.Skip(PARAM_PAGE_MAX * PARAM_CONF_SIZE * 3).ToArray(), 3, this);

            // после них - тарировка
            MemoryStream ms = new MemoryStream(bufferResponse.Skip(PARAM_CONF_SIZE * PARAM_MAX).ToArray());
            try
            {
                // If a read throws, the message is logged and the remaining coefficients keep
                // their previous values.
                for (int i = 0; i < COUNTERS_MAX; i++)
                {
                    byte[] buff = new byte[4];
                    ms.Read(buff, 0, 4);
                    // A value whose first two bytes are both 0xFF is taken as 0 instead of being
                    // decoded. Any other value is read as a float in machine byte order.
                    coefs10[i] = (buff[0] == 0xFF && buff[1] == 0xFF) ? 0 : BitConverter.ToSingle(buff, 0);
                }
            }
            catch (Exception ex)
            {
                log(Strings.FormatResponse, ex.Message);
            }
            // Casting a NaN or infinite float to decimal throws OverflowException. That ends this
            // method before the extra blocks are loaded, and the caller only logs it.
            ParmLoad();

            // доп педаметры - новый функционал
            int n = 1544;// размер предыдущих данных при записи/чтении
            page_1.DataLoadDop(bufferResponse.Skip(n).ToArray());
            page_2.DataLoadDop(bufferResponse.Skip(n + PARAM_CONF_SIZE_DOP * PARAM_PAGE_MAX).ToArray());
            page_3.DataLoadDop(bufferResponse.Skip(n + PARAM_CONF_SIZE_DOP * PARAM_PAGE_MAX * 2).ToArray());
            page_4.DataLoadDop(bufferResponse.Skip(n + PARAM_CONF_SIZE_DOP * PARAM_PAGE_MAX * 3).ToArray());
        }

        internal void DataLoad()
        {
            try
            {
                if (Program.LogDetailed) log(FMain.SEPARATOR);
                log(Strings.ReadParameters);

                Driver.Purge(Device);

                int ret = Write(Encoding.Default.GetBytes(CMD_PARAM_READ));
                System.Threading.Thread.Sleep(150);

                // Expected size is 1504 + 40 = 1544 bytes, or 2056 with the extra 32 × 16-byte
                // block.
                int n = PARAM_CONF_SIZE * PARAM_MAX + COUNTERS_MAX * 4;
                if (Program.IsATDM_FUNC) n += 32 * PARAM_CONF_SIZE_DOP;
                byte[] resp = Read(n);
                if (resp == null) log(Strings.FormatResponse, "NULL");
                else
                    if (resp.Length >= n) DataLoad(resp);
                else log(Strings.FormatResponse, Encoding.Default.GetString(resp));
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
                Driver.Purge(Device);

                using (MemoryStream ms = new MemoryStream())
                {
                    byte[] bytesCommand = Encoding.Default.GetBytes(CMD_PARAM_WRITE);
                    ms.Write(bytesCommand, 0, bytesCommand.Length);
                    Extenders.strToFix(ms, "=0000    ;", COUNTERS_MAX, false);

                    byte[] buff2 = DataSave();
                    ms.Write(buff2, 0, buff2.Length);

                    Write(ms.ToArray());
                }

                // The write counts as confirmed only when exactly 4 bytes come back. Any other
                // length is logged as text.
                byte[] resp = Read(4);
                if (resp == null) log(Strings.FormatResponse);
                else
                {
                    if (resp.Length == 4)
                    {
                        if (Program.LogDetailed) log(Strings.FormatResponseConfirmed, 4);
                    }
                    else log(Strings.FormatResponse, Encoding.Default.GetString(resp));
                }
            }
            catch (Exception ex)
            {
                log(Strings.FormatException, ex.Message);
            }
        }
        /// <summary>
        /// The layout must match DataLoad: four screens, then ten 4-byte coefficients, then the
        /// extra blocks only when IsATDM_FUNC is set.
        /// </summary>
        internal byte[] DataSave()
        {
            MemoryStream ms = new MemoryStream();

            byte[] buff = page_1.DataSave(0);
            Extenders.writeBuff(ms, buff);
            buff = page_2.DataSave(1);
            Extenders.writeBuff(ms, buff);
            buff = page_3.DataSave(2);
            Extenders.writeBuff(ms, buff);
            buff = page_4.DataSave(3);
            Extenders.writeBuff(ms, buff);

            // Without this, edits made in the spin editors since the last load would not reach
            // coefs10 or the device.
            ParmSave();// вначале обновить
            for (int i = 0; i < COUNTERS_MAX; i++)
            {
                byte[] b = BitConverter.GetBytes(coefs10[i]);
                ms.Write(b, 0, b.Length);
            }

            if (Program.IsATDM_FUNC)
            {
                buff = page_1.DataSaveDop();
                Extenders.writeBuff(ms, buff);
                buff = page_2.DataSaveDop();
                Extenders.writeBuff(ms, buff);
                buff = page_3.DataSaveDop();
                Extenders.writeBuff(ms, buff);
                buff = page_4.DataSaveDop();
                Extenders.writeBuff(ms, buff);
            }
            return ms.ToArray();
        }

        internal string DataSaveText()
        {
            StringBuilder sb = new StringBuilder();

            // The Function column appears only when IsATDM_FUNC is set, matching the extra
            // per-parameter data.
            if (Program.IsATDM_FUNC)
            {
                sb.AppendLine(";Parameter info: Type_Param,Sub_Param,Function,Type_Design,Colors_Design,Page,X_begin,Y_begin,Width,Align_Name,Align_Value,Scale_min,Scale_max,Porog,Condition,Max_digit,Precision,Name_Param");
            }
            else
            {
                sb.AppendLine(";Parameter info: Type_Param,Sub_Param,Type_Design,Colors_Design,Page,X_begin,Y_begin,Width,Align_Name,Align_Value,Scale_min,Scale_max,Porog,Condition,Max_digit,Precision,Name_Param");
            }
            sb.AppendLine(page_1.DataSaveText(0));
            sb.AppendLine(page_2.DataSaveText(1));
            sb.AppendLine(page_3.DataSaveText(2));
            sb.AppendLine(page_4.DataSaveText(3));
            // Invariant culture keeps the decimal point whatever the locale, so ten values of 200
            // give "Coefs=200.000;200.000;…". Aggregate has no seed and needs COUNTERS_MAX above
            // zero.
            sb.AppendLine("Coefs=" + Enumerable.Range(0, COUNTERS_MAX).
                Select(p => coefs10[p].ToString("F3", CultureInfo.InvariantCulture)).
                Aggregate((acc, sel) => acc + ";" + sel));

            return sb.ToString();
        }
        #endregion

        // очистить таблицу
        private void sbClear_Click(object sender, EventArgs e)
        {
            switch (xtPageControl.SelectedTabPageIndex)
            {
                case 0: page_1.Clear_grid(); break;
                case 1: page_2.Clear_grid(); break;
                case 2: page_3.Clear_grid(); break;
                case 3: page_4.Clear_grid(); break;
            }
        }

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
        private void xtPageControl_Click(object sender, EventArgs e)
        {
            Counters_Update();
        }

        private void ceExtMode_CheckedChanged(object sender, EventArgs e)
        {
        }

        public void Fun1() // используется для обновления состояния элементов DUT - счетчиков
        {
            Counters_Update();
        }
    }
}
