using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DisplayConfigure
{
    /// <summary>
    /// One of the four screens of ParATDM: eight parameters, items being the list bound to the
    /// grid and the source of the device block and the text export.
    /// </summary>
    public partial class PageATDM : UserControl
    {
        private const int PARAM_PAGE_MAX = 8;

        private const int NAME_LENGTH = 22;

        /// <summary>
        /// The extra block of a parameter (IsATDM_FUNC): Function, 0 or the number 1–8 of the
        /// function applied to the value, then 15 reserved bytes written as 0.
        /// </summary>
        private const int PARAM_CONF_SIZE_DOP = 16;

        /// <summary>
        /// Type_Param of the pulse counters, the parameters that use the pulses-per-litre
        /// coefficients of ParATDM; Sub_Param is the counter's number.
        /// </summary>
        private const int PARAM_COUNTER = 41;

        /// <summary>
        /// The widgets of the templates, in the order of ParATDM's cbWidgets items: Type_Design,
        /// X_begin, Y_begin and Width of each parameter; the rest of the eight stay empty.
        /// </summary>
        private static readonly (int Design, int X, int Y, int Width)[][] Templates = new[]
        {
            // Большая шкала
            new[] { (1, 0, 0, 800) },
            // 2 средние шкалы
            new[] { (2, 0, 0, 400), (2, 400, 0, 400) },
            // 4 плитки
            new[] { (3, 0, 0, 400), (3, 400, 0, 400), (3, 0, 240, 400), (3, 400, 240, 400) },
            // 6 строк
            new[] { (4, 0, 0, 800), (4, 0, 80, 800), (4, 0, 160, 800), (4, 0, 240, 800), (4, 0, 320, 800), (4, 0, 400, 800) },
            // Средняя шкала + 2 плитки
            new[] { (2, 0, 0, 400), (3, 400, 0, 400), (3, 400, 240, 400) },
            // 2 плитки + 3 строки
            new[] { (3, 0, 0, 400), (3, 400, 0, 400), (4, 0, 240, 800), (4, 0, 320, 800), (4, 0, 400, 800) },
            // Большой статус
            new[] { (5, 0, 0, 800) },
            // Средний статус + 3 строки
            new[] { (6, 0, 0, 800), (4, 0, 240, 800), (4, 0, 320, 800), (4, 0, 400, 800) }
        };

        public List<ParItem> items = new List<ParItem>();

        /// <summary>
        /// ParATDM, told through CountersChanged when the parameters of this screen change, since
        /// that may switch its counters group on or off. Known from the first DataLoad.
        /// </summary>
        private Interface_Counters counters;

        public PageATDM()
        {
            InitializeComponent();

            repTYPE.DataSource = new NameItem[]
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
                new NameItem(PARAM_COUNTER,Strings.ParmCounter),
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
                new NameItem(141,Strings.ParmADC),
                new NameItem(181,"Уровневый параметр (АвтоГРАФ)"),
                new NameItem(182,"Дискретный параметр (АвтоГРАФ)"),
                new NameItem(183,"Длинный параметр (АвтоГРАФ)"),
                new NameItem(184,"Произвольный параметр (АвтоГРАФ)")
            };

            repType_Design.DataSource = new NameItem[]
            {
                new NameItem(1,"Большая шкала"),
                new NameItem(2,"Средняя шкала"),
                new NameItem(3,"Плитка"),
                new NameItem(4,"Строка"),
                new NameItem(5,"Большой статус"),
                new NameItem(6,"Средний статус")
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

            repFunction.DataSource = new NameItem[]
            {
                new NameItem(0,"Нет"),
                new NameItem(1,"Функция 1"),
                new NameItem(2,"Функция 2"),
                new NameItem(3,"Функция 3"),
                new NameItem(4,"Функция 4"),
                new NameItem(5,"Функция 5"),
                new NameItem(6,"Функция 6"),
                new NameItem(7,"Функция 7"),
                new NameItem(8,"Функция 8")
            };

            this.bsPar.DataSource = this.items;
        }

        /// <summary>
        /// Called on each open of an ATDM: the Function column shows only with IsATDM_FUNC, and
        /// a screen never loaded gets its eight empty rows.
        /// </summary>
        public void Init()
        {
            gFunction.Visible = Program.IsATDM_FUNC;
            if (items.Count < PARAM_PAGE_MAX) Clear_grid();
        }

        public bool GetCountersEnable()
        {
            return items.Any(p => p.Type_Param == PARAM_COUNTER);
        }

        /// <summary>
        /// Reads the eight records of 47 bytes from the start of bufferResponse: Type_Param,
        /// Sub_Param, Type_Design, Colors_Design, Page (one byte each), X_begin, Y_begin, Width
        /// (UInt16 each, the screen being 800 × 480), Align_Name, Align_Value (one byte each),
        /// Scale_min, Scale_max (float each), Porog, Condition, Max_digit, Precision (one byte
        /// each), then Name_Param in 22 bytes of code page 1251: 25 + 22 = 47. page is the screen
        /// (0–3), the same as each record's Page.
        /// </summary>
        internal void DataLoad(byte[] bufferResponse, int page, Interface_Counters counters)
        {
            this.counters = counters;
            bsPar.DataSource = null;
            MemoryStream ms = new MemoryStream(bufferResponse);
            BinaryReader br = new BinaryReader(ms);

            items.Clear();
            for (int n = 0; n < PARAM_PAGE_MAX; ++n)
            {
                ParItem par = new ParItem();
                par.Type_Param = br.ReadByte();
                par.Sub_Param = br.ReadByte();
                par.Type_Design = br.ReadByte();
                par.Colors_Design = br.ReadByte();
                // Page: the screen again, written back from DataSave's argument.
                br.ReadByte();
                par.X_begin = br.ReadUInt16();
                par.Y_begin = br.ReadUInt16();
                par.Width = br.ReadUInt16();
                par.Align_Name = br.ReadByte();
                par.Align_Value = br.ReadByte();
                par.Scale_min = br.ReadSingle();
                par.Scale_max = br.ReadSingle();
                par.Porog = br.ReadByte();
                par.Condition = br.ReadByte();
                par.Max_digit = br.ReadByte();
                par.Precision = br.ReadByte();
                par.Name_Param = ms.fix2str(NAME_LENGTH);
                items.Add(par);
            }
            bsPar.DataSource = items;
            counters.CountersChanged();
        }

        /// <summary>
        /// ParATDM hands every screen its part of the reply, which is empty when the display has
        /// no extra blocks (not IsATDM_FUNC); the functions are then left as they are.
        /// </summary>
        internal void DataLoadDop(byte[] bufferResponse)
        {
            if (bufferResponse.Length < PARAM_CONF_SIZE_DOP * PARAM_PAGE_MAX) return;
            for (int n = 0; n < PARAM_PAGE_MAX; ++n)
                items[n].Function = bufferResponse[n * PARAM_CONF_SIZE_DOP];
            bsPar.DataSource = null;
            bsPar.DataSource = items;
        }

        /// <summary>
        /// The eight records of screen page, 8 × 47 = 376 bytes.
        /// </summary>
        internal byte[] DataSave(int page)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            // Pads to eight entries so the block is always 376 bytes.
            while (items.Count < PARAM_PAGE_MAX)
                items.Add(new ParItem());

            for (int n = 0; n < PARAM_PAGE_MAX; ++n)
            {
                ParItem par = items[n];
                bw.Write((byte)par.Type_Param.GetValueOrDefault());
                bw.Write((byte)par.Sub_Param);
                bw.Write((byte)par.Type_Design);
                bw.Write((byte)par.Colors_Design);
                bw.Write((byte)page);
                bw.Write((UInt16)par.X_begin);
                bw.Write((UInt16)par.Y_begin);
                bw.Write((UInt16)par.Width);
                bw.Write((byte)par.Align_Name);
                bw.Write((byte)par.Align_Value);
                bw.Write(par.Scale_min);
                bw.Write(par.Scale_max);
                bw.Write((byte)par.Porog);
                bw.Write((byte)par.Condition);
                bw.Write((byte)par.Max_digit);
                bw.Write((byte)par.Precision);
                bw.Flush();
                // The last byte stays 0, so the display always finds the end of the name.
                if (string.IsNullOrEmpty(par.Name_Param))
                    ms.Write(new byte[NAME_LENGTH], 0, NAME_LENGTH);
                else
                    ms.strToFix(par.Name_Param, NAME_LENGTH, true);
            }
            return ms.ToArray();
        }

        /// <summary>
        /// The extra blocks of the eight parameters, 8 × 16 = 128 bytes.
        /// </summary>
        internal byte[] DataSaveDop()
        {
            while (items.Count < PARAM_PAGE_MAX)
                items.Add(new ParItem());
            byte[] data = new byte[PARAM_CONF_SIZE_DOP * PARAM_PAGE_MAX];
            for (int n = 0; n < PARAM_PAGE_MAX; ++n)
                data[n * PARAM_CONF_SIZE_DOP] = (byte)items[n].Function;
            return data;
        }

        /// <summary>
        /// One "Param[page][n]=" line per parameter, its fields in the order of the header that
        /// ParATDM writes; Function only with IsATDM_FUNC, as there.
        /// </summary>
        internal string DataSaveText(int page)
        {
            while (items.Count < PARAM_PAGE_MAX)
                items.Add(new ParItem());
            StringBuilder sb = new StringBuilder();
            for (int n = 0; n < PARAM_PAGE_MAX; ++n)
            {
                ParItem par = items[n];
                var fields = new List<object> { par.Type_Param.GetValueOrDefault(), par.Sub_Param };
                if (Program.IsATDM_FUNC) fields.Add(par.Function);
                fields.AddRange(new object[] { par.Type_Design, par.Colors_Design, page, par.X_begin, par.Y_begin, par.Width,
                    par.Align_Name, par.Align_Value,
                    par.Scale_min.ToString(CultureInfo.InvariantCulture), par.Scale_max.ToString(CultureInfo.InvariantCulture),
                    par.Porog, par.Condition, par.Max_digit, par.Precision, par.Name_Param });
                sb.AppendLine(string.Format("Param[{0}][{1}]={2}", page, n, string.Join(",", fields)));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Lays out the screen by template (0–7, the cbWidgets items): the widgets get their place
        /// and design and no parameter yet. page is the screen, which the records take when saved.
        /// </summary>
        public void Set_page_def(int page, int template)
        {
            items.Clear();
            var layout = Templates[template];
            for (int n = 0; n < PARAM_PAGE_MAX; n++)
            {
                ParItem par = new ParItem() { Type_Param = 0 };
                if (n < layout.Length)
                {
                    par.Type_Design = layout[n].Design;
                    par.X_begin = layout[n].X;
                    par.Y_begin = layout[n].Y;
                    par.Width = layout[n].Width;
                    par.Scale_max = 100;
                    par.Max_digit = 5;
                }
                items.Add(par);
            }
            bsPar.DataSource = null;
            bsPar.DataSource = items;
            counters?.CountersChanged();
        }

        public void Clear_grid()
        {
            items.Clear();
            for (int n = 0; n < PARAM_PAGE_MAX; n++)
                items.Add(new ParItem() { Type_Param = 0 });
            bsPar.DataSource = null;
            bsPar.DataSource = items;
            counters?.CountersChanged();
        }

        /// <summary>
        /// The grid has not stored the new parameter yet, so it is set here first, for ParATDM to
        /// see it.
        /// </summary>
        private void gvPar_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.RowHandle < 0 || e.Column != gType_Param) return;
            (gvPar.GetRow(e.RowHandle) as ParItem).Type_Param = (int?)e.Value;
            counters?.CountersChanged();
        }
    }
}
