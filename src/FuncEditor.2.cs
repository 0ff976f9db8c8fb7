using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DisplayConfigure
{
    public partial class FuncEditor : BaseControl
    {
        const int FUNCTIONS_MAX = 8;
        const string CMD_FUNCT_WRITE = "FUNCT_WRITE_{0}";
        const string CMD_FUNCT_READ = "FUNCT_READ_{0};";

        const int FUNC_DATA_LENGTH = 810;

        public FuncEditor() : base()
        {
            InitializeComponent();
            int v = 1;
            foreach (var page in new DevExpress.XtraTab.XtraTabPage[] { page_1, page_2, page_3, page_4, page_5, page_6, page_7, page_8 })
                page.Text = "Функция " + (v++);
            label1.Visible = false;
        }

        internal void DataLoad()
        {
            load(0);
            load(1);
        }

        private void load(int index)
        {
            try
            {
                if (Program.LogDetailed)
                    log(FMain.SEPARATOR);
                if (index == 0)
                    log("Чтение функций 1-4");
                else
                    log("Чтение функций 5-8");
                Driver.Purge(Device);
                int wb = Write(Encoding.Default.GetBytes(string.Format(CMD_FUNCT_READ, index + 1)));
                Thread.Sleep(150);
                const int length = FUNC_DATA_LENGTH * 4;
                byte[] rb = Read(length);
                if (rb == null)
                    log(Strings.FormatResponse, "NULL");
                else if (rb.Length >= length)
                {
                    if (index == 0)
                    {
                        pageFunc1.DataLoad(rb, 0);
                        pageFunc2.DataLoad(rb, FUNC_DATA_LENGTH);
                        pageFunc3.DataLoad(rb, FUNC_DATA_LENGTH * 2);
                        pageFunc4.DataLoad(rb, FUNC_DATA_LENGTH * 3);
                    }
                    else
                    {
                        pageFunc5.DataLoad(rb, 0);
                        pageFunc6.DataLoad(rb, FUNC_DATA_LENGTH);
                        pageFunc7.DataLoad(rb, FUNC_DATA_LENGTH * 2);
                        pageFunc8.DataLoad(rb, FUNC_DATA_LENGTH * 3);
                    }
                }
                else
                    log(Strings.FormatResponse, Encoding.Default.GetString(rb));
            }
            catch (Exception ex)
            {
                log(Strings.FormatException, ex.Message);
            }
        }

        internal void DataLoad(DConfig config)
        {
            pageFunc1.DataLoad(config.Func1, 0);
            pageFunc2.DataLoad(config.Func2, 0);
            pageFunc3.DataLoad(config.Func3, 0);
            pageFunc4.DataLoad(config.Func4, 0);
            pageFunc5.DataLoad(config.Func5, 0);
            pageFunc6.DataLoad(config.Func6, 0);
            pageFunc7.DataLoad(config.Func7, 0);
            pageFunc8.DataLoad(config.Func8, 0);
        }

        internal void DataSave()
        {
            save(0);
            save(1);
        }

        private void save(int index)
        {
            try
            {
                log(FMain.SEPARATOR);
                if (index == 0)
                    log("Записываем функции 1-4");
                else
                    log("Записываем функции 5-8");
                Driver.Purge(Device);
                using (var stream = new MemoryStream())
                {
                    byte[] cmd = Encoding.Default.GetBytes(string.Format(CMD_FUNCT_WRITE, index + 1));
                    stream.Write(cmd, 0, cmd.Length);

                    stream.strToFix("=0000    ;", 10, false);

                    if (index == 0)
                    {
                        stream.writeBuff(pageFunc1.DataSave());
                        stream.writeBuff(pageFunc2.DataSave());
                        stream.writeBuff(pageFunc3.DataSave());
                        stream.writeBuff(pageFunc4.DataSave());
                    }
                    else
                    {
                        stream.writeBuff(pageFunc5.DataSave());
                        stream.writeBuff(pageFunc6.DataSave());
                        stream.writeBuff(pageFunc7.DataSave());
                        stream.writeBuff(pageFunc8.DataSave());
                    }

                    Write(stream.ToArray());
                }
                Thread.Sleep(50);
                byte[] rb = Read(4);
                if (rb == null)
                    log(Strings.FormatResponse, "NULL");
                else if (rb.Length == 4)
                {
                    if (Program.LogDetailed)
                        log(Strings.FormatResponseConfirmed, 4);
                }
                else
                    log(Strings.FormatResponse, Encoding.Default.GetString(rb).Trim('\0'));
            }
            catch (Exception ex)
            {
                log(Strings.FormatException, ex.Message);
            }
        }

        internal void DataSave(DConfig config)
        {
            config.Func1 = pageFunc1.DataSave();
            config.Func2 = pageFunc2.DataSave();
            config.Func3 = pageFunc3.DataSave();
            config.Func4 = pageFunc4.DataSave();
            config.Func5 = pageFunc5.DataSave();
            config.Func6 = pageFunc6.DataSave();
            config.Func7 = pageFunc7.DataSave();
            config.Func8 = pageFunc8.DataSave();
        }

        internal string DataSaveText()
        {
            var sb = new StringBuilder();
            var ps = new PageFunc[] { pageFunc1, pageFunc2, pageFunc3, pageFunc4, pageFunc5, pageFunc6, pageFunc7, pageFunc8 };
            for (int i = 0; i < ps.Length; i++)
                sb.AppendLine(ps[i].DataSaveText(i));
            return sb.ToString();
        }

        private void pageFunc8_Load(object sender, EventArgs e)
        {

        }
    }
}
