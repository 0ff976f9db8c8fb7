/*
 * Edits eight function blocks, each on its own tab through a PageFunc, and moves them between the
 * device, a DConfig object and text. Device transfer runs in two batches of four: load sends a
 * read command for batch 1 or 2 and gives each 810-byte slice of the reply to one page, while save
 * sends a write command followed by the four pages' data and expects a four-byte reply. Each batch
 * catches and logs its own exceptions, so DataLoad and DataSave still attempt the second batch
 * after the first fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors;

namespace DisplayConfigure
{
    public partial class FuncEditor : BaseControl
    {
        const int FUNCTIONS_MAX = 8;
        /// <summary>
        /// Bytes per function in a device reply; a batch read asks for four times this, 3240 bytes.
        /// </summary>
        const int FUNC_DATA_LENGTH = 810;

        const string CMD_FUNCT_WRITE = @"FUNCT_WRITE_{0}";
        /// <summary>
        /// The read format carries its own trailing ';', while save follows the write command name
        /// with the field written by strToFix.
        /// </summary>
        const string CMD_FUNCT_READ = @"FUNCT_READ_{0};";
        
        public FuncEditor()
        {
            InitializeComponent();
            // Tabs are titled "Функция 1" to "Функция 8" in array order, replacing the designer
            // titles.
            int index = 1;
            foreach (var page in new[] { page_1, page_2, page_3, page_4, page_5, page_6, page_7, page_8 })
                page.Text = @"Функция " + index++;

            label1.Visible = false;
        }

        internal void DataLoad()
        {
            // Batch 0 holds functions 1-4 and batch 1 holds 5-8; the command number sent is index
            // + 1.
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
                {
                    log("Чтение функций 1-4");
                }
                else
                {
                    log("Чтение функций 5-8");
                }
                
                // Purging before the request keeps leftover bytes from an earlier exchange out of
                // this reply.
                Driver.Purge(Device);
                
                /// Запрос функций
                Write(Encoding.Default.GetBytes(string.Format(CMD_FUNCT_READ, index + 1)));

                // A fixed pause gives the device time to answer before Read is called.
                System.Threading.Thread.Sleep(150);
                int bytesToRead = FUNC_DATA_LENGTH * 4;
                var buff = Read(bytesToRead);
                // Only a reply of at least 3240 bytes is parsed; a shorter one is logged as text
                // and the pages keep their current values.
                if (buff == null)
                    log(Strings.FormatResponse, @"NULL");
                else if (buff.Length >= bytesToRead)
                {
                    if (index == 0)
                    {
                        // Each page reads from its own offset, e.g. pageFunc3 starts at 2 * 810 =
                        // 1620.
                        pageFunc1.DataLoad(buff, 0 * FUNC_DATA_LENGTH);
                        pageFunc2.DataLoad(buff, 1 * FUNC_DATA_LENGTH);
                        pageFunc3.DataLoad(buff, 2 * FUNC_DATA_LENGTH);
                        pageFunc4.DataLoad(buff, 3 * FUNC_DATA_LENGTH);
                    }
                    else
                    {
                        pageFunc5.DataLoad(buff, 0 * FUNC_DATA_LENGTH);
                        pageFunc6.DataLoad(buff, 1 * FUNC_DATA_LENGTH);
                        pageFunc7.DataLoad(buff, 2 * FUNC_DATA_LENGTH);
                        pageFunc8.DataLoad(buff, 3 * FUNC_DATA_LENGTH);
                    }
                }
                else
                    log(Strings.FormatResponse, Encoding.Default.GetString(buff));
            }
            catch (Exception ex)
            {
                log(Strings.FormatException, ex.Message);
            }            
        }

        internal void DataLoad(DConfig config)
        {
            // Each config array holds a single function, so every page reads from offset 0.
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
                
                using (MemoryStream ms = new MemoryStream())
                {
                    // For example, index 1 gives "FUNCT_WRITE_2".
                    var startBytes = Encoding.Default.GetBytes(string.Format(CMD_FUNCT_WRITE, index + 1));
                    ms.Write(startBytes, 0, startBytes.Length);
                    ms.strToFix(@"=0000    ;", 10, false);

                    if (index == 0)
                    {
                        // The order of writes fixes the layout of the payload and matches the
                        // order in which load hands out slices.
                        ms.writeBuff(pageFunc1.DataSave());
                        ms.writeBuff(pageFunc2.DataSave());
                        ms.writeBuff(pageFunc3.DataSave());
                        ms.writeBuff(pageFunc4.DataSave());
                    }
                    else
                    {
                        ms.writeBuff(pageFunc5.DataSave());
                        ms.writeBuff(pageFunc6.DataSave());
                        ms.writeBuff(pageFunc7.DataSave());
                        ms.writeBuff(pageFunc8.DataSave());
                    }

                    Write(ms.ToArray());
                }
                
                System.Threading.Thread.Sleep(50);
                // A reply of exactly four bytes counts as confirmation; any other length is logged
                // as text with NUL characters trimmed.
                var readed = Read(4);
                if (readed == null)
                    log(Strings.FormatResponse, @"NULL");
                else if (readed.Length == 4)
                {
                    if (Program.LogDetailed)
                        log(Strings.FormatResponseConfirmed, 4);
                }
                else
                    log(Strings.FormatResponse, Encoding.Default.GetString(readed).Trim('\x0'));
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
            var res = new StringBuilder();
            var list = new[] { pageFunc1, pageFunc2, pageFunc3, pageFunc4, pageFunc5, pageFunc6, pageFunc7, pageFunc8 };
            // Each page gets its zero-based position, 0 to 7, and every result goes on its own
            // line.
            for (int i = 0; i < list.Length; i++)
                res.AppendLine(list[i].DataSaveText(i));

            return res.ToString();
        }

        private void pageFunc8_Load(object sender, EventArgs e)
        {

        }
    }
}
