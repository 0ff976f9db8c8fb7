/*
 * Reads and writes eight groups of status settings over the device connection, with one PageStat
 * tab per group. DataLoad sends the read command, waits, reads eight 506-byte blocks and hands
 * each tab its slice. DataSave builds one packet of command text, parameter field and the eight
 * tab blocks in the same order, and expects a 4-byte reply. Errors are logged through the base
 * control and not thrown. DataSave(DConfig) and DataSaveText copy or format the same eight blocks
 * without any device traffic.
 */
using DevExpress.XtraTab;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DisplayConfigure
{
    public partial class StatEditor : BaseControl
    {
        // Константы для запросов
        private const int STATUSES_MAX = 16;
        /// <summary>
        /// This is the size of one group's block, so a full read reply is 8 × 506 = 4048 bytes.
        /// </summary>
        private const int DATA_LENGTH = 506;
        private const string CMD_STATUSES_READ = "STATUSES_READ;";
        /// <summary>
        /// Unlike the read command, this one has no ';'. The terminator comes from the parameter
        /// field that DataSave appends.
        /// </summary>
        private const string CMD_STATUSES_WRITE = "STATUSES_WRITE";
        private XtraTabControl xtStat;
        private XtraTabPage page_1;
        private XtraTabPage page_2;
        private XtraTabPage page_3;
        private XtraTabPage page_4;
        private XtraTabPage page_5;
        private XtraTabPage page_6;
        private XtraTabPage page_7;
        private XtraTabPage page_8;
        private PageStat pageStat1;
        private PageStat pageStat2;
        private PageStat pageStat3;
        private PageStat pageStat4;
        private PageStat pageStat5;
        private PageStat pageStat6;
        private PageStat pageStat7;
        private PageStat pageStat8;

        /******
        * Конструктор
        *******/
        public StatEditor()
        {
            InitializeComponent();
            var i = 0;
            foreach (var page in new XtraTabPage[]
            {
                page_1, page_2, page_3, page_4,
                page_5, page_6, page_7, page_8,
            })
            {
                // Post-increment numbers the tabs from zero, Группа 0 through Группа 7.
                page.Text = "Группа " + (i++);
            }
        }

        internal void DataLoad()
        {
            try
            {
                if (Program.LogDetailed) this.log(FMain.SEPARATOR);
                this.log($"Чтение статусов");
                // Stale bytes left in the port would otherwise be read as part of the reply.
                Driver.Purge(this.Device);  // Очищаем буфер порта
                this.Write(System.Text.Encoding.Default.GetBytes(CMD_STATUSES_READ));
                // The pause gives the device time to answer before the read.
                System.Threading.Thread.Sleep(150);
                var bytes = this.Read(DATA_LENGTH * 8);
                if (bytes == null)
                    log(Strings.FormatResponse, "NULL");
                else
                {
                    // A short reply is logged as text and not parsed, so partial data never
                    // reaches the tabs.
                    if (bytes.Length < DATA_LENGTH * 8)
                        log(Strings.FormatResponse, Encoding.Default.GetString(bytes));
                    else
                        DataLoad(bytes);
                }
            }
            catch (Exception ex)
            {
                log(Strings.FormatException, ex.Message);
            }
        }
        /// <summary>
        /// Expects at least 4048 bytes. Each tab gets the buffer from the start of its own block to
        /// the end, so it reads its block from offset zero. For example, pageStat3 receives the
        /// bytes from 1012 onward.
        /// </summary>
        internal void DataLoad(byte[] bufferResponse)
        {
            pageStat1.DataLoad(bufferResponse);
            pageStat2.DataLoad(bufferResponse.Skip(DATA_LENGTH).ToArray());
            pageStat3.DataLoad(bufferResponse.Skip(DATA_LENGTH * 2).ToArray());
            pageStat4.DataLoad(bufferResponse.Skip(DATA_LENGTH * 3).ToArray());
            pageStat5.DataLoad(bufferResponse.Skip(DATA_LENGTH * 4).ToArray());
            pageStat6.DataLoad(bufferResponse.Skip(DATA_LENGTH * 5).ToArray());
            pageStat7.DataLoad(bufferResponse.Skip(DATA_LENGTH * 6).ToArray());
            pageStat8.DataLoad(bufferResponse.Skip(DATA_LENGTH * 7).ToArray());
        }

        internal void DataSave()
        {
            try
            {
                this.log(FMain.SEPARATOR);
                this.log($"Записываем статусы");
                Driver.Purge(this.Device);  // Очищаем буфер порта
                byte[] bufferResponse;
                using (var ms = new MemoryStream())
                {
                    var data = System.Text.Encoding.Default.GetBytes(CMD_STATUSES_WRITE);
                    ms.Write(data, 0, data.Length);
                    // Appends the ten-character field "=0000    ;" after the command text and
                    // before the blocks.
                    ms.strToFix("=0000    ;", 10, false);
                    ms.writeBuff(this.pageStat1.DataSave());
                    ms.writeBuff(this.pageStat2.DataSave());
                    ms.writeBuff(this.pageStat3.DataSave());
                    ms.writeBuff(this.pageStat4.DataSave());
                    ms.writeBuff(this.pageStat5.DataSave());
                    ms.writeBuff(this.pageStat6.DataSave());
                    ms.writeBuff(this.pageStat7.DataSave());
                    ms.writeBuff(this.pageStat8.DataSave());
                    this.Write(ms.ToArray());
                }
                Thread.Sleep(50);
                // Exactly four bytes count as confirmation. Any other reply is logged as text,
                // with trailing NUL characters trimmed.
                bufferResponse = this.Read(4);
                if (bufferResponse == null)
                    this.log(Strings.FormatResponse, "NULL");
                else
                {
                    if (bufferResponse.Length == 4)
                    {
                        if (Program.LogDetailed) this.log(Strings.FormatResponseConfirmed, 4);
                    }
                    else this.log(Strings.FormatResponse, System.Text.Encoding.Default.GetString(bufferResponse).Trim('\0'));
                }
            }
            catch (Exception ex)
            {
                log(Strings.FormatException, ex.Message);
            }
        }
        /// <summary>
        /// Copies the eight blocks into the config in tab order.
        /// </summary>
        internal void DataSave(DConfig config)
        {
            config.Stat1 = this.pageStat1.DataSave();
            config.Stat2 = this.pageStat2.DataSave();
            config.Stat3 = this.pageStat3.DataSave();
            config.Stat4 = this.pageStat4.DataSave();
            config.Stat5 = this.pageStat5.DataSave();
            config.Stat6 = this.pageStat6.DataSave();
            config.Stat7 = this.pageStat7.DataSave();
            config.Stat8 = this.pageStat8.DataSave();
        }
        internal string DataSaveText()
        {
            var re = new StringBuilder();
            var pageStates = new PageStat[] { pageStat1, pageStat2, pageStat3, pageStat4, pageStat5, pageStat6, pageStat7, pageStat8 };
            // Each tab is formatted with its zero-based group index.
            for (var i = 0; i < pageStates.Length; i++) re.AppendLine(pageStates[i].DataSaveText(i));
            return re.ToString();
        }
    }
}
