/*
 * Hosts three profile editors on tabs and moves their data to or from a stream, to text, or to the
 * device one profile at a time. The stream and text methods walk the editors in order 1, 2, 3, so
 * DataLoad(Stream) must read data that DataSave(Stream) wrote in that same order. Device calls
 * build an ASCII-style command carrying the 1-based profile number, send it, then check the reply
 * length. Exceptions during device exchange are caught and logged, so a failing profile does not
 * stop the others.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DisplayConfigure
{
    public partial class ProfilesEditor : BaseControl
    {
        public ProfilesEditor()
        {
            InitializeComponent();
            // In the designer, return early so the tab captions are not rebuilt from Strings.
            if (DesignMode) return;
            pagePROFILE_2.Text = pagePROFILE_3.Text = pagePROFILE_1.Text = Strings.Profile + " ";
        }

        /// <summary>
        /// CMD_READ ends in ";" but CMD_WRITE does not, because save appends "=", the password
        /// field and ";" itself.
        /// </summary>
        const string CMD_WRITE = "PROFILE_WRITE_{0}";
        const string CMD_READ  = "PROFILE_READ_{0};";

        /// <summary>
        /// Example for index 0: the frame is "PROFILE_WRITE_1", "=", the password right-padded with
        /// spaces to 8 characters, ";", then the editor's serialized profile.
        /// </summary>
        private void save(ProfileEditor currentEditor, int index)
        {
            try
            {
                if (Program.LogDetailed) log(FMain.SEPARATOR);
                // Purge before writing, so earlier unread bytes are not taken as this command's
                // reply.
                Driver.Purge(Device);

                {
                    using (var stm = new MemoryStream())
                    {
                        byte[] buff = Encoding.Default.GetBytes(string.Format(CMD_WRITE, index+1));
                        stm.Write(buff, 0, buff.Length);
                        stm.strToFix("=", 1);
                        stm.strToFix(txPASS.Text.PadRight(8, ' '), 8);
                        stm.strToFix(";", 1);
                        currentEditor.DataSave(stm);
                        Write(stm.ToArray());
                    }


                }

                {
                    // A reply of exactly 4 bytes counts as confirmation; any other length is
                    // logged as text.
                    byte[] buff = Read(4);
                    if (buff == null) log(Strings.FormatResponse, "NULL");
                    else
                    {
                        if (buff.Length == 4) 
                        { 
                            if (Program.LogDetailed) log(Strings.FormatResponseConfirmed, 4);
                        }
                        else log(Strings.FormatResponse, Encoding.Default.GetString(buff));
                    }
                }

            }
            catch (Exception ex)
            {
                log(Strings.FormatException, ex.Message);
            }
        }

        internal void DataSave(Stream stm)
        {
            foreach (var p in new[] { profileEditor1, profileEditor2, profileEditor3 }) p.DataSave(stm);
        }

        internal string DataSaveText()
        {
            var sb = new StringBuilder();
            
            // Each editor gets its 0-based position, unlike the 1-based number used in device
            // commands.
            var array = new[] { profileEditor1, profileEditor2, profileEditor3 };
            for (int i = 0; i < array.Length; i++)
                sb.Append(array[i].DataSaveText(i));

            return sb.ToString();
        }

        internal void Rebind()
        {
            profileEditor1.Rebind();
            profileEditor2.Rebind();
            profileEditor3.Rebind();
        }

        internal void DataLoad(Stream stm)
        {
            foreach (var p in new[] { profileEditor1, profileEditor2, profileEditor3 }) p.DataLoad(stm);
        }

        internal void DataLoad()
        {
            // Profiles load sequentially; a failure on one is logged inside load and the next
            // still runs.
            var array = new[] { profileEditor1, profileEditor2, profileEditor3 };
            for (int i = 0; i < array.Length; i++)
                load(array[i], i);
        }

        internal void DataSave()
        {
            var array = new[] { profileEditor1, profileEditor2, profileEditor3 };
            for (int i = 0; i < array.Length; i++)
                save(array[i], i);
        }

        private void load(ProfileEditor prof, int index)
        {
            try
            {
                if (Program.LogDetailed) log(FMain.SEPARATOR);
                Driver.Purge(Device);

                Write(Encoding.Default.GetBytes(string.Format(CMD_READ, index + 1)));
                // Wait 150 ms before reading the fixed 1436-byte reply.
                System.Threading.Thread.Sleep(150);
                byte[] buff = Read(1436);
                if (buff == null) log(Strings.FormatResponse, "NULL");
                else if (buff.Length == 1436)
                {
                    // Only an exact 1436-byte reply is parsed; otherwise the editor keeps its
                    // previous data.
                    prof.DataLoad(new MemoryStream(buff));
                    prof.Rebind();
                }
                else log(Strings.FormatResponse, Encoding.Default.GetString(buff));
            }
            catch (Exception ex)
            {
                log(Strings.FormatException, ex.Message);
            }
        }

        internal void Clear()
        {
            profileEditor1.Clear();
            profileEditor2.Clear();
            profileEditor3.Clear();
        }
    }
}
