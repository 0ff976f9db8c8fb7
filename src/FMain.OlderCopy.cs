/*
 * Main window of a desktop tool that talks to display devices over USB and lets the user read,
 * edit, save and write their configuration. The USB transport is a swappable driver object, either
 * FTDI or AG. A background scan lists devices whose numeric serial falls in a fixed range and
 * opens the first one. On open, a version query sets the device family and firmware level in
 * Program flags, and those flags decide which tabs show and which editors take part in file
 * load/save and device read/write. Badge images and screenshots use the same Write/Read pair: a
 * text command followed by raw pixel bytes. A self-restarting timer keeps rescanning, so an empty
 * list or a different first device closes the session.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using USBDevices;
using static DisplayConfigure.Extenders;

namespace DisplayConfigure
{
    public partial class FMain : XtraForm
    {
        /// <summary>
        /// Starts as the FTDI driver; rgDTYPE_SelectedIndexChanged replaces it with a new FTDI or
        /// AG instance and then triggers a rescan.
        /// </summary>
        internal IUSBDevice driver = new USBDeviceFTDI();

        /// <summary>
        /// Set in the constructor to the Firmware\Release folder beside the running assembly.
        /// </summary>
        public string LocalPath;
        /// <summary>
        /// Path of the firmware loader in the Firmware folder beside the assembly; it is written
        /// from resources at startup when missing and handed to FwUpdater.
        /// </summary>
        internal string usbFwLoaderPath;
        private FwUpdater fwUpdater;

        /// <summary>
        /// Splits a version reply such as AGDS-5.30 into family prefix, major and minor.
        /// btnOPEN_Click combines them as major*100+minor, so 5.30 gives 530.
        /// </summary>
        readonly Regex rxVERSION = new Regex(@"(\S+)-(\d+).(\d+)");

        #region Команды устройства

        /// <summary>
        /// Version query sent first after opening; the driver's written byte count is compared with
        /// the string length to detect a short write.
        /// </summary>
        const string CMD_FW_VERSION = "FL_READ_VERSION$\0";
        #endregion Команды устройства

        /// <summary>
        /// One configuration control shared by TKDM and ATDM devices; created in the constructor
        /// and placed on its tab in FMain_Load.
        /// </summary>
        private ConfigTKDM configTKDM1;

        /// <summary>
        /// Handle of the open device, null when none is open; Write and Read log an error and
        /// return -1 or null while it is null.
        /// </summary>
        internal USBDeviceItem device;

        /// <summary>
        /// Empty means the current data has no file yet, which makes Save fall through to Save As.
        /// </summary>
        private string currentFileName = string.Empty;

        /// <summary>
        /// Tick count for timer1; reset by InitializeTimer and again once it passes 2.
        /// </summary>
        private int counter;

        public FMain()
        {
            InitializeComponent();
            ceAutoOpen.Visible = false;
            configTKDM1 = new ConfigTKDM(this);

            MaximizeBox = false;
            // Both paths are rooted at the folder of the running assembly, so they don't depend on
            // the working directory.
            LocalPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar + "Firmware" + Path.DirectorySeparatorChar + "Release";
            usbFwLoaderPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar + "Firmware" + Path.DirectorySeparatorChar + "USBFWLoader.exe";
            fwUpdater = new FwUpdater(usbFwLoaderPath, this);
            tsMenuItem_Device.Visible = false;
            // The Firmware folder is created before the loader is written into it; CreateDirectory
            // does nothing when the folder already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar + "Firmware" + Path.DirectorySeparatorChar);
            // The embedded loader is only written when no file exists, so a loader already on disk
            // is kept as it is.
            if (!File.Exists(usbFwLoaderPath))
            {
                CopyResource(DisplayConfigure.Properties.Resources.USBFWLoader, usbFwLoaderPath);
            }
            // The manual open/close controls and password field start hidden; opening is driven by
            // the rescan, and btnOPEN_Click shows the password field again for devices without
            // message support.
            btnOPEN.Visible = false;
            btnCLOSE.Visible = false;
            lbDEVICES.Visible = false;
            txPASS.Visible = false;
            labPASS.Visible = false;
        }

        #region Работа с портом

        /// <summary>
        /// Writes resource bytes to a file. Any IO failure is swallowed, and the caller gets no
        /// sign of it.
        /// </summary>
        public void CopyResource(byte[] res, string file)
        {
            try
            {
                File.WriteAllBytes(file, res);
            }
            catch { }
        }
        #endregion Работа с портом

        /// <summary>
        /// True when the first driver option is selected; this value is passed to OnTypeChanged
        /// subscribers.
        /// </summary>
        internal bool IsFTDI { get { return rgDTYPE.SelectedIndex == 0; } }

        /// <summary>
        /// Appends one time-stamped line to the log box and scrolls to it. The format and values go
        /// through string.Format, so a literal brace in format must be doubled. DoEvents lets the
        /// box repaint during long synchronous device loops.
        /// </summary>
        internal void log(string format, params object[] values) {
            meLOG.Text += string.Format(DateTime.Now.ToString("HH:mm:ss") + "  " + format, values) + Environment.NewLine;
            meLOG.SelectionStart = meLOG.Text.Length;
            meLOG.ScrollToCaret();
            Application.DoEvents();
        }

        private void FMain_Load(object sender, EventArgs e)
        {
            // The TKDM config control is added before the DesignMode check, so it is placed even
            // when the form runs in the designer.
            pageConfigTKDM.Controls.Add(configTKDM1);
            if (DesignMode) return;
            btnOPEN.Text = Strings.FileOpen;
            btnCLOSE.Text = Strings.FileClose;
            btnREAD_ALL.Text = Strings.Read;
            btnWRITE_ALL.Text = Strings.Write;
            btnRESCAN.Text = Strings.FindDevices;
            ceLOGDETAIL.Text = Strings.LogDetailed;
            pageEXTPANEL.Text = Strings.TabExternal;
            pagePARAMS.Text = Strings.TabParams;
            pageSCALES.Text = Strings.TabScales;
            pagePROFILES.Text = Strings.TabProfiles;
            pageSCREENSHOT.Text = Strings.TabScreenshot;
            btnSCREENSHOT.Text = Strings.ScrMake;
            btnFLIP_HORZ.Text = Strings.ScrFlipHorz;
            btnFLIP_VERT.Text = Strings.ScrFlipVert;
            btnSAVE_AS.Text = Strings.FileSaveAs;
            gcLOG.Text = Strings.Log;
            labPASS.Text = Strings.Password;
            Text = Text + " " + Application.ProductVersion;
            meLOG.Text = "";
            profilesEditor.Rebind();
            rgDTYPE.EditValue = 1;

            tsmiMENU_FILE.Text = Strings.MenuFile;
            tsiNEW.Text = Strings.FileNew;
            tsiFILE_OPEN.Text = Strings.FileOpen;
            tsiFILE_SAVE.Text = Strings.FileSave;
            tsiFILE_SAVEAS.Text = Strings.FileSaveAs;
            tsiEXIT.Text = Strings.FileExit;
            tsiABOUT.Text = Strings.About;
            pagePROFILES.Text = Strings.TabProfiles;
            pageSCALES.Text = Strings.TabScales;
            pagePARAMS.Text = Strings.TabParams;
            pageEXTPANEL.Text = Strings.TabExternal;
            pageSCREENSHOT.Text = Strings.TabScreenshot;
            pageParamTKDM.Text = Strings.TabParams;
            // Device-specific tabs start hidden; btnOPEN_Click sets their visibility after the
            // version query.
            pageParamTKDM.PageVisible = false;
            pageParATDM.PageVisible = false;
            pageConfigTKDM.PageVisible = false;
            gbBange.Visible = false;
            labDEVICE_TYPE.Visible = true;
            labDEVICE_TYPE.Text = "";
            ceAutoOpen.Checked = true;
            // The rescan timer is stopped here; only rescanCompleted starts it again.
            timerRESCAN.Stop();
            InitializeTimer();
        }

        public void btnOPEN_Click(object sender, EventArgs e)
        {
            if (Program.LogDetailed) log(SEPARATOR);
            if (lbDEVICES.SelectedIndex >= 0)
            {
                log(Strings.Opening, lbDEVICES.SelectedItem.ToString());
                string serial = lbDEVICES.SelectedItem.ToString();
                // The selected serial parses as an int because rescanCompleted only lists serials
                // that pass int.TryParse.
                Program.currentSerial = int.Parse(serial);
                // A fresh enumeration supplies the device item whose Serial equals the selection;
                // when none matches, FirstOrDefault gives null and Open receives that null.
                var device = driver.EnumDevices(null).FirstOrDefault(p => p.Serial == serial);
                this.device = driver.Open(device, "OpenBySerialNumber");
                int wb = Write(Encoding.Default.GetBytes(CMD_FW_VERSION));
                if (wb != CMD_FW_VERSION.Length) log(Strings.FormatWriteError, CMD_FW_VERSION.Length, wb);
                // The version reply is read as 9 bytes through the FTDI driver and 10 bytes
                // otherwise. Trailing NULs are trimmed below.
                byte[] buf = Read(driver is USBDeviceFTDI ? 9 : 10, false);
                if (buf != null)
                {
                    string text = Encoding.Default.GetString(buf).Trim('\0');
                    log(text);
                    Program.currentDeviceVersionText = text;
                    Match m = rxVERSION.Match(text);
                    // Version is major*100+minor, so ATDM-1.11 gives 111. A failed match gives 0,
                    // and then Groups[1] is empty: the label shows ????? and every family flag
                    // below is false.
                    Program.currentDeviceVersion = m.Success ? int.Parse(m.Groups[2].Value) * 100 + int.Parse(m.Groups[3].Value) : 0;
                    if (m.Groups[1].Value == "AGDS")
                    { labDEVICE_TYPE.Text = "АвтоГРАФ-ИНФО"; }
                    else
                    if (m.Groups[1].Value == "AGDM")
                    { labDEVICE_TYPE.Text = "АвтоГРАФ-ИНФО-Мини"; }
                    else
                    if (m.Groups[1].Value == "TKDM")
                    { labDEVICE_TYPE.Text = "АвтоГРАФ-ИНФО-Мини 2"; }
                    else
                    if (m.Groups[1].Value == "ATDM")
                    { labDEVICE_TYPE.Text = "ТК-ИНФО Мини"; }
                    else
                    { labDEVICE_TYPE.Text = "?????"; }

                    // Old devices are AGDM below 2.00 and AGDS below 5.00. For example, AGDM-1.50
                    // gives 150, counts as old and so gets 17 scale items instead of 100.
                    Program.IsOLDDevice = ((m.Groups[1].Value == "AGDM") && (Program.currentDeviceVersion < 2_00)) ||
                                          ((m.Groups[1].Value == "AGDS") && (Program.currentDeviceVersion < 5_00));
                    Program.TARItemCount = Program.IsOLDDevice ? 17 : 100;
                    // Only AGDS at 5.30 or later sets this flag.
                    Program.IsConfTabloDevice = (m.Groups[1].Value == "AGDS") && (Program.currentDeviceVersion >= 5_30);
                    Program.IsTKDM = (m.Groups[1].Value == "TKDM");
                    Program.IsATDM = (m.Groups[1].Value == "ATDM");

                    // TKDM and ATDM share the config tab and hide profiles, parameters and
                    // external devices. Only ATDM also hides the screenshot tab, and each of the
                    // two families gets its own parameter page.
                    pagePROFILES.PageVisible = !Program.IsTKDM && !Program.IsATDM;
                    pagePARAMS.PageVisible = !Program.IsTKDM && !Program.IsATDM;
                    pageEXTPANEL.PageVisible = !Program.IsTKDM && !Program.IsATDM;
                    pageConfigTKDM.PageVisible = Program.IsTKDM || Program.IsATDM;
                    pageSCREENSHOT.PageVisible = !Program.IsATDM;
                    pageParamTKDM.PageVisible = Program.IsTKDM;
                    pageParATDM.PageVisible = Program.IsATDM;
                    // Message support needs ATDM 1.06 or later, and conversion functions
                    // need 1.11 or later.
                    Program.IsATDM_MESS = (Program.IsATDM) && (Program.currentDeviceVersion >= 1_06);
                    pageMessage.PageVisible = Program.IsATDM_MESS;
                    // With message support, the password field and language menu are hidden;
                    // btnWRITE_ALL_Click likewise skips its password check for these devices.
                    if (Program.IsATDM_MESS)
                    {
                        txPASS.Visible = false;
                        labPASS.Visible = false;
                        tsmiLANG.Visible = false;
                        // When the open button still shows the English caption, SetLANG_RU stores
                        // ru-RU in the registry, starts a new copy of the program and calls
                        // Application.Exit.
                        if (btnOPEN.Text == "Open") SetLANG_RU();
                    }
                    else 
                    {
                        txPASS.Visible = true;
                        labPASS.Visible = true;
                        tsmiLANG.Visible = true;
                    }

                    Program.IsATDM_FUNC = (Program.IsATDM) && (Program.currentDeviceVersion >= 1_11);
                    pageFunc.PageVisible = Program.IsATDM_FUNC;
                    // paramATDM.Init runs for every family, after the ATDM flags above have been
                    // set.
                    paramATDM.Init();

                    // The config tab is brought to front. ATDM shows the input controls and device
                    // menu and starts a stable-firmware check; TKDM shows gbBange instead.
                    if (Program.IsTKDM || Program.IsATDM)
                    {
                        page.SelectedTabPage = pageConfigTKDM;
                        if(Program.IsATDM)
                        { 
                            configTKDM1.SetInputVisible(true);
                            tsMenuItem_Device.Visible = true;
                            gbBange.Visible = false;
                            fwUpdater.TryToUpdateDevFw(UpdatesType.STABLE_FW, false, false);
                        }
                        else
                        {
                            gbBange.Visible = true;
                            configTKDM1.SetInputVisible(false);
                            tsMenuItem_Device.Visible = false;
                        }
                    }

                    tssDEVICE_SERIAL.Text = device.Serial;
                    tssDEVICE_VERSION.Text = text;
                    // The detailed log shows the raw reply as colon-separated hex, so bytes 0x41
                    // 0x47 become 41:47. buf has at least one byte here because Read returns null
                    // when nothing arrives, which keeps Aggregate from failing on an empty
                    // sequence.
                    if (Program.LogDetailed) log(buf.Select(p => p.ToString("X2")).Aggregate((seq, next) => seq + ":" + next));
                    // While a device is open, driver choice, the device list and Open are locked.
                    // The rescan button is hidden, but timerRESCAN keeps rescanning.
                    btnOPEN.Enabled = rgDTYPE.Enabled = lbDEVICES.Enabled = false;
                    btnCLOSE.Enabled = btnSCREENSHOT.Enabled = btnREAD_ALL.Enabled = btnWRITE_ALL.Enabled = pageSCREENSHOT.Enabled = true;
                    btnRESCAN.Visible = false;
                    // With ceAUTO checked, all data is read from the device right after opening.
                    if (ceAUTO.Checked) btnREAD_ALL.PerformClick();
               }
               else
               {
                    try
                    {
                        // When the version reply fails and the serial lies in 4120000–4129999, a
                        // stable firmware update is started with both boolean arguments true.
                        if (Program.currentSerial >= 4120_000 && Program.currentSerial < 4130_000)
                        {
                            log("Подключен ТК-ИНФО Мини");
                            fwUpdater.TryToUpdateDevFw(UpdatesType.STABLE_FW, true, true);
                        }
                    }
                    catch (FormatException)
                    {
                    }
                }
            }
        }

        public void btnCLOSE_Click(object sender, EventArgs e)
        {
            // Open state and serial are cleared first, so the next rescan treats the device as not
            // open and opens the first listed device again.
            Program.IsDeviceOpen = false;
            Program.currentSerial = 0;
            if (device != null)
            {
                driver.Close(device);
                device = null;
                log(Strings.Closed);
                log(SEPARATOR);
                tssDEVICE_VERSION.Text = tssDEVICE_SERIAL.Text = "-";
            }
            btnOPEN.Enabled = rgDTYPE.Enabled = btnRESCAN.Enabled = true;
            btnCLOSE.Enabled = btnSCREENSHOT.Enabled = btnREAD_ALL.Enabled = btnWRITE_ALL.Enabled = pageSCREENSHOT.Enabled = false;
            tsMenuItem_Device.Visible = false;
        }

        /// <summary>
        /// Returns the byte count the driver reports, or -1 with a logged error when no device is
        /// open; callers compare it with the requested length.
        /// </summary>
        private int Write(byte[] data)
        {
            if (device != null)
            {
                if (Program.LogDetailed) log(Strings.FormatWriting, data.Length);
                int wb = driver.Write(device, data);
                if (Program.LogDetailed) log(Strings.FormatWrote, wb);
                return wb;
            }
            else
            {
                log(Strings.ErrorDeviceNotOpened);
                return -1;
            }
        }

        /// <summary>
        /// Reads up to bytes and returns an array cut to what arrived, or null when nothing arrived
        /// or no device is open. A request of 1200 that gets 700 returns 700 bytes. silent
        /// suppresses the log lines for loops such as the screenshot reader.
        /// </summary>
        private byte[] Read(int bytes, bool silent = false)
        {
            if (device != null)
            {
                byte[] buf = new byte[bytes];
                if (Program.LogDetailed) if (!silent) log(Strings.FormatReading, bytes);
                int rb = driver.Read(device, buf, bytes);
                if (Program.LogDetailed) if (!silent) log(Strings.FormatRead, rb);
                if (rb > 0)
                {
                    if (rb > 0) Array.Resize(ref buf, rb);
                    else buf = null;
                    return buf;
                }
                return null;
            }
            else
            {
                if (!silent) log(Strings.ErrorDeviceNotOpened);
                return null;
            }
        }

        #region Меню

        private void tsiFILE_OPEN_Click(object sender, EventArgs e)
        {
            if (odlg.ShowDialog() == DialogResult.OK)
                try
                {
                    // The whole file is parsed by DConfig.Load. Any exception while loading or
                    // handing sections to the editors is shown in a message box, and
                    // currentFileName stays unchanged.
                    var dconfig = DConfig.Load(File.ReadAllBytes(odlg.FileName));
                    // Which sections are applied follows the family flags of the last opened
                    // device, not anything stored in the file.
                    if (!Program.IsTKDM && !Program.IsATDM)
                    {
                        var stream = new MemoryStream(dconfig.Profiles);
                        profilesEditor.DataLoad(stream);
                    }
                    // The scale count is chosen from the stored size before scalesEditor reads the
                    // file: a Scale1 of length 326 selects 17 items, and any other length selects
                    // 100.
                    if (dconfig.Scale1.Length == 326)
                        Program.TARItemCount = 17;
                    else
                        Program.TARItemCount = 100;
                    scalesEditor.DataLoad(dconfig);
                    if (Program.IsTKDM)
                    {
                        configTKDM1.DataLoad(dconfig.Configuration);
                        paramTKDM.DataLoad(dconfig.Params);
                    }
                    else if(Program.IsATDM)
                    {
                        configTKDM1.DataLoad(dconfig.Configuration);
                        paramATDM.DataLoad(dconfig.Params);
                        if (Program.IsATDM_MESS)
                        {
                            pageMess.DataLoad(dconfig.Messages);
                        }
                        if (Program.IsATDM_FUNC)
                        {
                           funcEditor1.DataLoad(dconfig);
                        }
                    }
                    else
                    {
                        parametersEditor.DataLoad(dconfig.Params);
                    }
                    if (!Program.IsTKDM && !Program.IsATDM) externalDevices.DataLoad(dconfig.ExtDevices);
                    // File name and title are only updated after every section loaded without an
                    // exception.
                    currentFileName = odlg.FileName;
                    this.Text = Application.ProductName + @" - " + currentFileName;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format(Strings.FormatErrorLoad, ex.Message), Application.ProductName, MessageBoxButtons.OK);
                }
        }

        private void tsiFILE_SAVE_Click(object sender, EventArgs e)
        {
            // Without a current file, Save runs Save As and its dialog instead.
            if (string.IsNullOrEmpty(currentFileName))
                tsiFILE_SAVEAS.PerformClick();
            else
                saveTo(currentFileName);
        }

        private void saveTo(string fileName)
        {
            try
            {
                // An extension of .dc, in any letter case, writes a text export in code page 1251
                // built from each editor's DataSaveText, with scales last. Any other extension
                // writes the binary DConfig format.
                if (Path.GetExtension(fileName).ToLower() == ".dc")
                {
                    StringBuilder result = new StringBuilder();
                    if (!Program.IsTKDM && !Program.IsATDM) result.AppendLine(profilesEditor.DataSaveText());
                    if (Program.IsTKDM)
                    {
                        result.AppendLine(configTKDM1.DataSaveText());
                        result.AppendLine(paramTKDM.DataSaveText());
                    }
                    else if(Program.IsATDM)
                    {
                        result.AppendLine(configTKDM1.DataSaveText());
                        result.AppendLine(paramATDM.DataSaveText());
                        if (Program.IsATDM_MESS) result.AppendLine(pageMess.DataSaveText());
                        if (Program.IsATDM_FUNC) result.AppendLine(funcEditor1.DataSaveText());
                    }
                    else
                    {
                        result.AppendLine(parametersEditor.DataSaveText());
                    }
                    if (!Program.IsTKDM && !Program.IsATDM) result.AppendLine(externalDevices.DataSaveText());
                    result.AppendLine(scalesEditor.DataSaveText());
                    File.WriteAllText(fileName, result.ToString(), Encoding.GetEncoding(1251));
                }
                else
                {
                    DConfig dconfig = new DConfig();
                    // Profiles are serialized into a memory stream and stored as bytes; the other
                    // editors fill dconfig directly or return their own section.
                    MemoryStream ms = new MemoryStream();
                    if (!Program.IsTKDM && !Program.IsATDM)
                    {
                        profilesEditor.DataSave(ms);
                        dconfig.Profiles = ms.ToArray();
                    }
                    scalesEditor.DataSave(dconfig);
                    if (Program.IsTKDM)
                    {
                        dconfig.Configuration = configTKDM1.DataSave();
                        dconfig.Params = paramTKDM.DataSave();
                    }
                    else if(Program.IsATDM)
                    {
                        dconfig.Configuration = configTKDM1.DataSave();
                        dconfig.Params = paramATDM.DataSave();
                        if (Program.IsATDM_MESS)
                        {
                            dconfig.Messages = pageMess.DataSave();
                        }
                        if (Program.IsATDM_FUNC)
                        {
                            funcEditor1.DataSave(dconfig);
                        }
                    }
                    else
                    {
                        dconfig.Params = parametersEditor.DataSave();
                    }
                    if (!Program.IsTKDM && !Program.IsATDM) dconfig.ExtDevices = externalDevices.DataSave();
                    File.WriteAllBytes(fileName, dconfig.Save());
                    // Only the binary branch records the file name and updates the window title.
                    currentFileName = fileName;
                    this.Text = Application.ProductName + @" - " + currentFileName;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(Strings.FormatErrorLoad, ex.Message), Application.ProductName, MessageBoxButtons.OK);
            }
        }

        private void tsiFILE_SAVEAS_Click(object sender, EventArgs e)
        {
            if (sdlg.ShowDialog() == DialogResult.OK)
                saveTo(sdlg.FileName);
        }

        private void tsiNEW_Click(object sender, EventArgs e)
        {
            // Clears the profile, scale and parameter editors and forgets the file name; the TKDM,
            // ATDM, message, function and external-device editors keep their contents.
            currentFileName = string.Empty;
            profilesEditor.Clear();
            scalesEditor.Clear();
            parametersEditor.Clear();
            this.Text = Application.ProductName;
        }

        private void tsiABOUT_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Application.ProductName + " " + Application.ProductVersion, Application.ProductName, MessageBoxButtons.OK);
        }

        private void tsiEXIT_Click(object sender, EventArgs e)
        {
            // An open device is closed through the driver and logged before the application exits.
            if (device != null)
            {
                driver.Close(device);
                device = null;
                log(Strings.Closed);
                log(SEPARATOR);
            }
            Application.Exit();
        }

        private void rgDTYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgDTYPE.SelectedIndex == 0)
            {
                // Subscribers to OnTypeChanged learn whether FTDI is now in use, and a rescan with
                // the new driver follows below.
                driver = new USBDeviceFTDI();
                log(Strings.FormatUseDriver, "FTDI");
                OnTypeChanged?.Invoke(IsFTDI);
            }
            else
            {
                driver = new USBDeviceAG();
                log(Strings.FormatUseDriver, "AG");
                OnTypeChanged?.Invoke(IsFTDI);
            }
            // A rescan always follows, so the device list reflects the newly chosen driver.
            btnRESCAN.PerformClick();
        }
        #endregion Меню

        /// <summary>
        /// Raised after each driver switch with the new IsFTDI value.
        /// </summary>
        internal event TypeChangedDelegate OnTypeChanged;
        
        #region Работа со скринами
        /// <summary>
        /// Returns a new bitmap scaled to size; the caller owns both images and disposes them.
        /// </summary>
        public static Image resizeImage(Image imgToResize, Size size)
        {
            return (Image)(new Bitmap(imgToResize, size));
        }
        #endregion Работа со скринами

        #region Код работы со скриншотами и значками
        /// <summary>
        /// Divider line written to the log between operations.
        /// </summary>
        internal static string SEPARATOR = "------------------";
        /// <summary>
        /// The screen is 800x480 at 3 bytes per pixel. Each line comes in two halves of 3*800/2 =
        /// 1200 bytes, which is 400 pixels per half.
        /// </summary>
        const int SCREEN_LINES = 480, SCREEN_WIDTH = 800, HALF_LINE_LENGTH = 3 * SCREEN_WIDTH / 2;
        /// <summary>
        /// Badge side length in pixels; the badge methods below use the literal 44.
        /// </summary>
        const int BADGE_HEIGH = 44, BADGE_WIDTH = 44;

        /// <summary>
        /// Last screenshot, shown in pbSCREENSHOT and used by the flip buttons and Save As.
        /// </summary>
        private Bitmap lastScreenshot;

        /// <summary>
        /// The image shown in labBadge and sent by butSaveBudge; after a device read it points to
        /// badge565.
        /// </summary>
        private Bitmap badge;
        /// <summary>
        /// Bitmap filled by the last badge read from the device.
        /// </summary>
        private Bitmap badge565;

        /// <summary>
        /// lastBuffer keeps the colour-swapped screenshot bytes for raw saving. badgeBuffer holds 2
        /// bytes per badge pixel, which is 3872 bytes for 44x44.
        /// </summary>
        private byte[] lastBuffer, badgeBuffer;

        private void btnFileBadgeRead_Click(object sender, EventArgs e)
        {
            page.SelectedTabPage = pageSCREENSHOT;
            Application.DoEvents();
            badgeBuffer = new byte[2 * 44 * 44];
            // A dialog of its own: the File menu's dialog would keep the picture types.
            var odlg = new OpenFileDialog();
            odlg.Filter = "PNG (*.png)|*.png|JPEG (*.jpeg,*.jpg)|*.jp*g|BMP(*.bmp)|*.bmp";

            if (odlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Any picture is scaled to 44x44 and copied into a new bitmap, so the source
                    // file is released when the using blocks end.
                    using (Image file = Image.FromFile(odlg.FileName))
                    using (Image img = resizeImage(file, new Size(44, 44)))
                        badge = new Bitmap(img);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format(Strings.FormatErrorLoad, ex.Message), Application.ProductName, MessageBoxButtons.OK);
                }
            }
            // On cancel or load failure, badge keeps its previous image and that image is shown
            // again.
            if (badge != null)
            {
                // The old label image is disposed unless it is the same object that is about to be
                // shown.
                if (labBadge.Image != badge) labBadge.Image?.Dispose();
                labBadge.Image = badge;
            }
        }

        private void butSaveBudge_Click(object sender, EventArgs e)
        {
            try
            {
                badgeBuffer = new byte[2 * 44 * 44];
                int badgeIndex = (int)seBadge.Value;
                log(SEPARATOR);
                log("Write badge {0}", badgeIndex);
                driver.Purge(device);
                byte[] response;

                using (MemoryStream stream = new MemoryStream())
                {
                    // The packet is BADGE_WRITE_ plus a two-digit index (3 becomes 03), then =,
                    // the password padded to 8 characters, ; and 3872 pixel bytes, all sent in one
                    // write.
                    byte[] buf = Encoding.Default.GetBytes(string.Format("BADGE_WRITE_{0}", badgeIndex.ToString("D2")));
                    stream.Write(buf, 0, buf.Length);
                    strToFix(stream, "=", 1, false);
                    strToFix(stream, txPASS.Text.PadRight(8, ' '), 8, false);
                    strToFix(stream, ";", 1, false);

                    // With no badge loaded, the buffer stays all zero and a black badge is sent.
                    if (badge != null)
                    {
                        // Pixels become 16-bit RGB565 words sent high byte first. The first byte
                        // holds red's top 5 bits and green's top 3 bits; the second holds green's
                        // next 3 bits and blue's top 5. White gives FF FF, pure red F8 00 and pure
                        // green 07 E0.
                        for (int y = 0; y < 44; y++)
                        {
                            for (int x = 0; x < 44; x++)
                            {
                                Color color = badge.GetPixel(x, y);
                                badgeBuffer[y * 2 * 44 + x * 2] = (byte)((color.R & 0xF8 | (color.G >> 5) & 0x07));
                                badgeBuffer[y * 2 * 44 + x * 2 + 1] = (byte)((color.B >> 3) & 0x1F | ((color.G & 0x1C) << 3));
                            }
                        }
                    }
                    stream.Write(badgeBuffer, 0, 2 * 44 * 44);
                    Write(stream.ToArray());
                }
                // A 50 ms pause comes before the reply read. Exactly 4 bytes counts as confirmed;
                // any other length is logged as text.
                Thread.Sleep(50);
                response = Read(4);
                if (response == null) log(Strings.FormatResponse, "NULL");
                else
                {
                    if (response.Length == 4)
                    {
                        if (Program.LogDetailed) log(Strings.FormatResponseConfirmed, 4);
                    }
                    else
                        log(Strings.FormatResponse, Encoding.Default.GetString(response).Trim('\0'));
                }
            }
            catch (Exception ex)
            {
                log(Strings.FormatException, ex.Message);
            }
        }

        private void butLoadBudge_Click(object sender, EventArgs e)
        {
            try
            {
                int badgeIndex = (int)seBadge.Value;
                log(SEPARATOR);
                log("Read badge {0}", badgeIndex);
                driver.Purge(device);
                // badge565 is allocated before the read, so a failed read still leaves a blank
                // bitmap assigned below.
                badge565 = new Bitmap(44, 44, PixelFormat.Format16bppRgb565);
                Application.DoEvents();
                badgeBuffer = new byte[2 * 44 * 44];

                // The read command goes to the driver directly, without Write's logging and
                // without its null-device check.
                driver.Write(device, Encoding.Default.GetBytes(string.Format("BADGE_READ_{0}", badgeIndex.ToString("D2"))));
                // One silent read of 3872 bytes; a short reply is logged, and the missing pixels
                // stay zero.
                byte[] response = Read(2 * 44 * 44,true);
                int bytesRead = (response == null) ? 0 : response.Length;
                if (bytesRead < 2 * 44 * 44)
                {
                    log(Strings.FormatScreenshotError, badgeIndex, bytesRead, 2 * 44 * 44);
                }
                if (response != null) Array.Copy(response, 0, badgeBuffer, 0, bytesRead);
                if (Program.LogDetailed) log("Badge #{0} read", badgeIndex);
                byte tmp;
                // Pixels arrive high byte first, as butSaveBudge sends them, while a
                // Format16bppRgb565 bitmap stores each 16-bit value low byte first, so every byte
                // pair is swapped.
                for (int i = 0; i < 44 * 44; ++i)
                {
                    tmp = badgeBuffer[i * 2];
                    badgeBuffer[i * 2] = badgeBuffer[i * 2 + 1];
                    badgeBuffer[i * 2 + 1] = tmp;
                }

                // A 44-pixel row at 2 bytes per pixel is 88 bytes, a multiple of 4, so the bitmap
                // stride equals the row size and the buffer can be copied in one block.
                BitmapData bmpData = badge565.LockBits(new Rectangle(0, 0, badge565.Width, badge565.Height), ImageLockMode.ReadWrite, PixelFormat.Format16bppRgb565);
                Marshal.Copy(badgeBuffer, 0, bmpData.Scan0, 2 * 44 * 44);
                badge565.UnlockBits(bmpData);

                badge = badge565;

                labBadge.Image?.Dispose();
                labBadge.Size = badge.Size;  
                labBadge.Image = badge;               
            }
            catch (Exception ex)
            {
                log(Strings.FormatException, ex.Message);
            }
        }

        private void sbSaveToFile_Click(object sender, EventArgs e)
        {
            if (badge != null)
            {
                // A dialog of its own: the File menu's dialog would keep the picture types and name.
                var sdlg = new SaveFileDialog();
                sdlg.Filter = "PNG (*.png)|*.png|JPEG (*.jpeg,*.jpg)|*.jp*g|Raw(*.raw)|*.raw";
                sdlg.FileName = "Badge" + seBadge.Value.ToString() + ".png";
                if (sdlg.ShowDialog() != DialogResult.OK) return;
                // Only .jpg, .jpeg and .png are written; any other extension, including .raw from
                // the filter, saves nothing.
                string ext = Path.GetExtension(sdlg.FileName).ToLower();
                if (ext == ".jpg" || ext == ".jpeg") badge.Save(sdlg.FileName, ImageFormat.Jpeg);
                else if (ext == ".png") badge.Save(sdlg.FileName, ImageFormat.Png);
            }
            else
            {
                log("No badge to save");
            }
        }

        /// <summary>
        /// Swaps the first and third byte of every 3-byte pixel in place and returns the same
        /// array; bytes beyond the last whole multiple of 3 are left untouched.
        /// </summary>
        private byte[] swapRedBlue(byte[] buff)
        {
            for (int i = 0; i < buff.Length / 3; ++i)
            {
                int idx = i * 3;
                byte temp = buff[idx];
                buff[idx] = buff[idx + 2];
                buff[idx + 2] = temp;
            }
            return buff;
        }

        /// <summary>
        /// Swaps the first and second byte of every 3-byte pixel in place and returns the same
        /// array; the screenshot uses it instead of swapRedBlue for ATDM.
        /// </summary>
        private byte[] swapBlueGreen(byte[] buff)
        {
            for (int i = 0; i < buff.Length / 3; ++i)
            {
                int idx = i * 3;
                byte temp = buff[idx];
                buff[idx] = buff[idx+1];
                buff[idx+1] = temp;
            }
            return buff;
        }

        private void btnSCREENSHOT_Click(object sender, EventArgs e)
        {
            try
            {
                log(SEPARATOR);
                log(Strings.MakingScreenshot);
                driver.Purge(device);
                // A new 24-bit bitmap is created on each capture; the previous one is disposed
                // when the picture box image is replaced below.
                lastScreenshot = new Bitmap(SCREEN_WIDTH, SCREEN_LINES, PixelFormat.Format24bppRgb);

                page.SelectedTabPage = pageSCREENSHOT;
                Application.DoEvents(); 

                int triggerRow = 0;
                lastBuffer = new byte[SCREEN_WIDTH * SCREEN_LINES * 3];

                // Flip and save stay disabled until a new bitmap is in place, and they remain
                // disabled if an exception ends the capture.
                btnSAVE_AS.Enabled = btnFLIP_VERT.Enabled = btnFLIP_HORZ.Enabled = false;

                for (int y = 0; y < SCREEN_LINES; y++)
                {
                    bool lineComplete = true;
                    for (int half = 0; half < 2; half++)
                    {
                        driver.Write(device, Encoding.Default.GetBytes(string.Format("READ_DISPLAY={0}", triggerRow.ToString("D4"))));
                        triggerRow++;
                        byte[] response = Read(HALF_LINE_LENGTH, true);
                        int bytesRead = (response == null) ? 0 : response.Length;
                        // A short or missing half ends the whole capture; lines that were not
                        // received stay black.
                        if (bytesRead < HALF_LINE_LENGTH)
                        {
                            log(Strings.FormatScreenshotError, y, bytesRead, HALF_LINE_LENGTH);
                            lineComplete = false;
                            break;
                        }

                        response = Program.IsATDM ? swapBlueGreen(response) : swapRedBlue(response);
                        Array.Copy(response, 0, lastBuffer, 2 * HALF_LINE_LENGTH * y + half * HALF_LINE_LENGTH, response.Length);
                    }
                    if (!lineComplete) break;
                    if (Program.LogDetailed) if (y % 10 == 0) log("Линия #{0}", y);
                }

                // A 24-bit row of 800 pixels is 2400 bytes, a multiple of 4, so the stride matches
                // the buffer and one copy fills the bitmap.
                BitmapData bmpData = lastScreenshot.LockBits(new Rectangle(0, 0, lastScreenshot.Width, lastScreenshot.Height), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
                Marshal.Copy(lastBuffer, 0, bmpData.Scan0, lastScreenshot.Width * lastScreenshot.Height * 3);
                lastScreenshot.UnlockBits(bmpData);
                // For other families, the two calls together turn the image by 180 degrees: a
                // horizontal flip, then a 180-degree rotation with another horizontal flip.
                if (!Program.IsTKDM && !Program.IsATDM)
                {
                    lastScreenshot.RotateFlip(RotateFlipType.RotateNoneFlipX);
                    lastScreenshot.RotateFlip(RotateFlipType.Rotate180FlipX);
                }
                pbSCREENSHOT.Image?.Dispose();
                pbSCREENSHOT.Image = lastScreenshot;
                pbSCREENSHOT.Invalidate();
                btnSAVE_AS.Enabled = btnFLIP_VERT.Enabled = btnFLIP_HORZ.Enabled = true;
            }
            catch (Exception ex)
            {
                log(Strings.FormatException, ex.Message);
            }
        }

        private void btnFLIP_Click(object sender, EventArgs e)
        {
            // Shared handler for both flip buttons; it mirrors lastScreenshot in place. lastBuffer
            // is not changed, so a raw save keeps the unflipped bytes.
            lastScreenshot.RotateFlip(sender == btnFLIP_HORZ ? RotateFlipType.RotateNoneFlipX : RotateFlipType.RotateNoneFlipY);
            pbSCREENSHOT.Image = lastScreenshot;
            pbSCREENSHOT.Invalidate();
        }

        private void btnSAVE_AS_Click(object sender, EventArgs e)
        {
            // A dialog of its own, as in sbSaveToFile_Click.
            var sdlg = new SaveFileDialog();
            sdlg.Filter = "PNG (*.png)|*.png|JPEG (*.jpeg,*.jpg)|*.jp*g|Raw(*.raw)|*.raw";
            // The default name is the local time in yyyyMMdd_HHmm form.
            sdlg.FileName = DateTime.Now.ToString("yyyyMMdd_HHmm") + ".png";
            if (sdlg.ShowDialog() != DialogResult.OK) return;
            string ext = Path.GetExtension(sdlg.FileName).ToLower();
            if (ext == ".jpg" || ext == ".jpeg") lastScreenshot.Save(sdlg.FileName, ImageFormat.Jpeg);
            else if (ext == ".png") lastScreenshot.Save(sdlg.FileName, ImageFormat.Png);
            else if (ext == ".raw") File.WriteAllBytes(sdlg.FileName, lastBuffer);
        }
        #endregion Код работы со скриншотами

        #region Profile Parameters Scales

        public void btnREAD_ALL_Click(object sender, EventArgs e)
        {
            // Pulls every section the current family uses from the device. Scales are always read,
            // and for TKDM and ATDM the configuration is read last.
            if (!Program.IsTKDM && !Program.IsATDM) profilesEditor.DataLoad();
            scalesEditor.DataLoad();
            if (Program.IsTKDM)
            {
                paramTKDM.DataLoad();
            }
            else if (Program.IsATDM)
            {
                paramATDM.DataLoad();               
            }
            else
            {
                parametersEditor.DataLoad();     
            }
            // Messages and functions are only read when their ATDM firmware flags are set;
            // btnOPEN_Click leaves both flags false for other families.
            if(Program.IsATDM_MESS)
            {
                pageMess.DataLoad();
            }
            if (Program.IsATDM_FUNC)
            {
                funcEditor1.DataLoad();
            }
            if (!Program.IsTKDM && !Program.IsATDM) externalDevices.DataLoad();
            if (Program.IsTKDM || Program.IsATDM)
            {
                configTKDM1.DataLoad();
            }
            log(Strings.Completed);
        }

        private void btnWRITE_ALL_Click(object sender, EventArgs e)
        {
            // An empty password blocks the whole write by turning the field pink and focusing it,
            // unless the device is ATDM with message support.
            if (!Program.IsATDM_MESS)
            {
                txPASS.BackColor = string.IsNullOrEmpty(txPASS.Text) ? Color.LightPink : Color.White;
                if (string.IsNullOrEmpty(txPASS.Text) && (!Program.IsATDM_MESS))
                {
                    txPASS.Focus();
                    return;
                }
            }
            // Writes follow the same family rules as btnREAD_ALL_Click, with the configuration
            // written last for TKDM and ATDM.
            if (!Program.IsTKDM && !Program.IsATDM) profilesEditor.DataSave();
            scalesEditor.DataSave();

            if (Program.IsTKDM)
            {
                paramTKDM.save();
            }
            else if (Program.IsATDM)
            {
                paramATDM.save();
                if (Program.IsATDM_MESS)
                {
                    pageMess.save();
                }
                if (Program.IsATDM_FUNC)
                {
                    funcEditor1.DataSave();
                }
            }
            else
            {
                parametersEditor.DataSave();
            }
            if (!Program.IsTKDM && !Program.IsATDM) externalDevices.save();
            if (Program.IsTKDM || Program.IsATDM)
            {
                configTKDM1.save();
            }
            log(Strings.Completed);
        }

        #endregion Profile Parameters Scales

        private void ceLOGDETAIL_CheckedChanged(object sender, EventArgs e)
        {
            // Program.LogDetailed gates the extra log lines in Write, Read and the device
            // handlers.
            Program.LogDetailed = ceLOGDETAIL.Checked;
        }

        public void tsmiLANG_Click(object sender, EventArgs e)
        {
            try
            {
                // The culture taken from the clicked item's Tag is stored as Lang under the
                // program's key in HKEY_CURRENT_USER, which is created if missing. The program
                // then starts a new copy of itself and exits. Any failure, including a sender that
                // isn't a ToolStripMenuItem, is swallowed.
                Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\TK\DisplayConfigure", true) ?? Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\TK\DisplayConfigure");
                registryKey.SetValue("Lang", (sender as ToolStripMenuItem).Tag as string);
                registryKey.Flush();
                registryKey.Close();
                System.Diagnostics.Process.Start(Assembly.GetExecutingAssembly().Location);
                Application.Exit();
            }
            catch { }
        }

        public void SetLANG_RU()
        {
            // Same steps as tsmiLANG_Click with ru-RU fixed, but without a try, so registry or
            // process-start errors reach the caller.
            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\TK\DisplayConfigure", true) ?? Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\TK\DisplayConfigure");
            registryKey.SetValue("Lang", "ru-RU");
            registryKey.Flush();
            registryKey.Close();
            System.Diagnostics.Process.Start(Assembly.GetExecutingAssembly().Location);
            Application.Exit();
        }       

        private void externalDevices_Load(object sender, EventArgs e)
        {

        }

        private void parametersEditor_Load(object sender, EventArgs e)
        {

        }

        private void paramATDM_Load(object sender, EventArgs e)
        {
          
        }

        private void InitializeTimer()
        {
            // timer1 gets a 500 ms interval and is left off.
            counter = 0;
            timer1.Interval = 500;
            timer1.Enabled = false;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // While running, the timer shows Procedures Run: 1, 2 and 3 on the device-type label
            // over three ticks, then stops and resets on the fourth tick.
            if (counter > 2)
            {
                timer1.Enabled = false;
                counter = 0;
            }
            else
            {
                counter++;
                labDEVICE_TYPE.Text = "Procedures Run: " + counter;
            }
        }

        private void ceAutoOpen_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void pageMessage_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tsMenuItem_Upgrade_Click(object sender, EventArgs e)
        {
            // The manual upgrade only runs with an open device whose serial lies in
            // 4120000–4129999. Its second flag is false, unlike the failed-version path in
            // btnOPEN_Click.
            if (Program.currentSerial >= 4120_000 && Program.currentSerial < 4130_000) if (Program.IsDeviceOpen) fwUpdater.TryToUpdateDevFw(UpdatesType.STABLE_FW, true, false);
        }

        private void paramTKDM_Load(object sender, EventArgs e)
        {

        }

        private void timerRESCAN_Tick(object sender, EventArgs e)
        {
            // The timer stops itself before rescanning, so no new tick starts a scan while
            // enumeration runs; rescanCompleted starts it again.
            timerRESCAN.Stop();
            btnRESCAN_Click(null, null);
        }

        public void btnRESCAN_Click(object sender, EventArgs e)
        {
            lbDEVICES.Enabled = rgDTYPE.Enabled = false;
            lbDEVICES.Items.Clear();            
            // Enumeration runs on a thread-pool task so the window stays responsive. The
            // continuation also runs off the UI thread, which is why rescanCompleted wraps its
            // work in Invoke.
            Task<USBDeviceItem[]>.Factory.StartNew(() => driver.EnumDevices("GetNumberOfDevices")).ContinueWith(rescanCompleted);
        }
                
        private void rescanCompleted(Task<USBDeviceItem[]> task)
        {
            bool bClose = false;
            Invoke(new Action(() =>
            {
                lbDEVICES.Enabled = btnRESCAN.Enabled = true;
                // A faulted scan shows the error and does not restart timerRESCAN, so automatic
                // rescanning stops until the button or a driver change starts a new scan.
                if (task.IsFaulted)
                {
                    XtraMessageBox.Show(Strings.FormatCantGetDevices + ": " + (task.Exception.InnerException ?? task.Exception).Message);
                }
                else
                {
                    StringBuilder buf = new StringBuilder();
                    if (task.Result != null && task.Result.Length > 0)
                    {
                        for (int i = 0; i < task.Result.Length; ++i)
                        {
                            int currentDeviceSerial;
                            // Only numeric serials from 4000000 to 4129999 are listed. All others
                            // are skipped silently, which keeps the int.Parse calls in
                            // btnOPEN_Click and below from failing.
                            if (int.TryParse(task.Result[i].Serial, out currentDeviceSerial) && currentDeviceSerial >= 4000_000 && currentDeviceSerial < 4130_000)  
                            {
                                buf.Append("," + task.Result[i].Serial);
                                lbDEVICES.Items.Add(task.Result[i].Serial);
                            }
                        }
                        if (lbDEVICES.Items.Count > 0)
                        {
                            lbDEVICES.SelectedIndex = 0;
                            // The first listed device is opened when nothing is open yet.
                            // IsDeviceOpen is set before the call, so later scans don't open it
                            // again even if the open fails.
                            if (!Program.IsDeviceOpen)
                            {
                                Program.IsDeviceOpen = true;
                                btnOPEN_Click(null, null);
                            }
                            else
                            {
                                // With a device already open, a first listed serial that differs
                                // from the open one marks the session for closing below.
                                string currentSerial = lbDEVICES.SelectedItem.ToString();
                                if (int.Parse(currentSerial) != Program.currentSerial)
                                {
                                    bClose = true;
                                }
                            }
                        }
                    }
                    // An empty list or a changed device clears the label, closes any open session
                    // and re-enables the driver choice.
                    if (lbDEVICES.Items.Count == 0 | bClose)
                    {
                        labDEVICE_TYPE.Text = "";
                        if (Program.IsDeviceOpen)
                        {
                            btnCLOSE_Click(null, null);
                        }
                        rgDTYPE.Enabled = true;
                    }
                    // Each successful scan restarts the timer, and its next tick runs the next
                    // scan.
                    timerRESCAN.Start();
                }
            }));
        }

        /// <summary>
        /// Turns a hex string into bytes two digits at a time, so 0A1F gives 0x0A, 0x1F. The length
        /// must be even, or the last Substring throws.
        /// </summary>
        public static byte[] StringToByteArray(String hex)
        {
            return Enumerable.Range(0, hex.Length).Where(x => x % 2 == 0).Select(x => Convert.ToByte(hex.Substring(x, 2), 16)).ToArray();
        }
    }
}
