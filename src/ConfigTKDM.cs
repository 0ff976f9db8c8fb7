using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DisplayConfigure
{
    /// <summary>
    /// Configuration page of TKDM and ATDM displays. It holds the display's input: what the signal
    /// on it is (none, frequency, pulses or N), shown for an ATDM only. FMain saves the block as
    /// DConfig.Configuration.
    /// </summary>
    public partial class ConfigTKDM : BaseControl
    {
        /// <summary>
        /// One byte: the input type, the index of rgINPUT.
        /// </summary>
        const int DATA_LENGTH = 1;

        /// <summary>
        /// The write command has no ';' because the password field that follows supplies it.
        /// </summary>
        const string CMD_CONFIG_WRITE = "CONFIG_WRITE";
        const string CMD_CONFIG_READ = "CONFIG_READ;";

        /// <summary>
        /// FMain creates the page in its own constructor; like every page, it reaches the driver
        /// through BaseControl once the form is open.
        /// </summary>
        public ConfigTKDM(FMain owner)
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            gcINPUT.Text = Strings.Input;
            rgINPUT.Properties.Items[0].Description = Strings.TypeNo;
            rgINPUT.Properties.Items[1].Description = Strings.TypeHz;
            rgINPUT.Properties.Items[2].Description = Strings.TypeImp;
            rgINPUT.Properties.Items[3].Description = Strings.TypeN;
        }

        /// <summary>
        /// True for an ATDM, whose input the page sets.
        /// </summary>
        internal void SetInputVisible(bool visible)
        {
            gcINPUT.Visible = visible;
        }

        internal void DataLoad()
        {
            try
            {
                if (Program.LogDetailed) log(FMain.SEPARATOR);
                log("Чтение конфигурации");
                Driver.Purge(Device);
                Write(Encoding.Default.GetBytes(CMD_CONFIG_READ));
                // Gives the device time to reply before reading.
                Thread.Sleep(150);
                var response = Read(DATA_LENGTH);
                if (response == null) log(Strings.FormatResponse, "NULL");
                else if (response.Length >= DATA_LENGTH) DataLoad(response);
                else log(Strings.FormatResponse, Encoding.Default.GetString(response));
            }
            catch (Exception x)
            {
                log(Strings.FormatException, x.Message);
            }
        }

        /// <summary>
        /// Parses the block of DataSave, from the device or from a file.
        /// </summary>
        internal void DataLoad(byte[] data)
        {
            // A type past the four choices, 0xFF on a display never written, shows as none.
            rgINPUT.SelectedIndex = data[0] > 3 ? 0 : data[0];
        }

        /// <summary>
        /// The frame is "CONFIG_WRITE", then "=0000    ;" on a display with messages (which has no
        /// password) or "=", the password padded to 8 and ";", then the block. Only a 4-byte reply
        /// counts as confirmed.
        /// </summary>
        internal void save()
        {
            try
            {
                log(FMain.SEPARATOR);
                log("Запись конфигурации");
                Driver.Purge(Device);
                using (var ms = new MemoryStream())
                {
                    var cmd = Encoding.Default.GetBytes(CMD_CONFIG_WRITE);
                    ms.Write(cmd, 0, cmd.Length);
                    if (Program.IsATDM_MESS)
                        ms.strToFix("=0000    ;", 10);
                    else
                    {
                        ms.strToFix("=", 1);
                        ms.strToFix(txPASS.Text.PadRight(8, ' '), 8);
                        ms.strToFix(";", 1);
                    }
                    ms.writeBuff(DataSave());
                    Write(ms.ToArray());
                }

                var answer = Read(4);
                if (answer == null) log(Strings.FormatResponse, "NULL");
                else if (answer.Length == 4)
                {
                    if (Program.LogDetailed) log(Strings.FormatResponseConfirmed, 4);
                }
                else log(Strings.FormatResponse, Encoding.Default.GetString(answer));
            }
            catch (Exception x)
            {
                log(Strings.FormatException, x.Message);
            }
        }

        internal byte[] DataSave()
        {
            return new byte[] { (byte)(int)rgINPUT.EditValue };
        }

        /// <summary>
        /// Text export: "Input=" and the input type, 0 none, 1 Hz, 2 IMP, 3 N.
        /// </summary>
        internal string DataSaveText()
        {
            var sb = new StringBuilder();
            sb.AppendLine(";Config: input type (0 - none, 1 - Hz, 2 - IMP, 3 - N)");
            sb.AppendLine("Input=" + (int)rgINPUT.EditValue);
            return sb.ToString();
        }
    }
}
