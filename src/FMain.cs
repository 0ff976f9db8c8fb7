/*
 * Runs the main window of a tool that configures display devices attached over USB. It finds
 * devices, opens one, identifies its model and firmware from a version reply, shows the tabs that
 * model supports, and passes read, write, load and save requests to the editor controls on those
 * tabs. Device discovery is a polling loop: timerRESCAN calls btnRESCAN_Click, which enumerates on
 * a pool thread, and rescanCompleted moves back to the UI thread. There it opens the first listed
 * device when none is open, closes the open one when it is gone, and restarts the timer.
 * btnOPEN_Click sets the shared Program flags (IsTKDM, IsATDM, IsATDM_MESS and the rest), and
 * every later read, write, file load and file save consults them, so they always describe the last
 * device opened. Screenshots and badge images travel as raw text commands through Write and Read,
 * and the code converts between the device's pixel layouts and GDI+ bitmaps.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using USBDevices;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Threading.Tasks;
using System.Threading;
using System.Reflection;
using System.Diagnostics;
using Microsoft.Win32;
using System.Drawing.Imaging;

namespace DisplayConfigure
{
    public partial class FMain : XtraForm
    {
        /// <summary>
        /// Divider line written to the log between operations, so the steps of one operation stay
        /// grouped.
        /// </summary>
        internal static string SEPARATOR = "------------------";
        /// <summary>
        /// Used for every enumerate, open, read, write and purge. rgDTYPE_SelectedIndexChanged
        /// replaces it with a new instance, and FMain_Load posts a switch to index 1, so after
        /// start-up the AG driver is in use.
        /// </summary>
        internal USBDevices.IUSBDevice driver = new USBDeviceFTDI();

        /// <summary>
        /// Set in the constructor to the Firmware\Release folder under the program's own folder.
        /// </summary>
        public string LocalPath;
        /// <summary>
        /// Full path of the loader program in the Firmware folder. The constructor writes it from
        /// embedded resources when the file is absent.
        /// </summary>
        internal string usbFwLoaderPath;
        private FwUpdater fwUpdater;
        private ConfigTKDM configTKDM1;

        /// <summary>
        /// A screen is 480 lines of 800 pixels at 3 bytes each, so a line is 2400 bytes. It is
        /// fetched as two halves of HALF_LINE_LENGTH = 1200 bytes, which is 400 pixels each.
        /// </summary>
        private const int SCREEN_LINES = 480;
        private const int SCREEN_WIDTH = 800;
        private const int HALF_LINE_LENGTH = 1200;
        /// <summary>
        /// A badge is 44 by 44 pixels at two bytes per pixel, so its buffer is 44 * 44 * 2 = 3872
        /// bytes.
        /// </summary>
        private const int BADGE_HEIGH = 44;
        private const int BADGE_WIDTH = 44;

        /// <summary>
        /// Shown in pbSCREENSHOT and flipped in place by btnFLIP_Click. lastBuffer keeps the
        /// received bytes after the channel swap and before any rotation or flip, and it is what a
        /// .raw save writes.
        /// </summary>
        private Bitmap lastScreenshot;
        /// <summary>
        /// The badge currently shown and used by the save actions. It comes either from an image
        /// file (btnFileBadgeRead_Click) or from the device (butLoadBudge_Click, through badge565).
        /// </summary>
        private Bitmap badge;
        private Bitmap badge565;
        private byte[] lastBuffer;
        private byte[] badgeBuffer;
        /// <summary>
        /// Tick count for timer1; InitializeTimer and timer1_Tick reset it to 0.
        /// </summary>
        private int counter;

        /// <summary>
        /// Splits a version reply into prefix, major and minor. For "AGDM-2.05", group 1 is "AGDM",
        /// group 2 is "2" and group 3 is "05".
        /// </summary>
        private readonly Regex rxVERSION = new Regex("(\\S+)-(\\d+).(\\d+)", RegexOptions.None);

        /// <summary>
        /// Sets up paths, starts the firmware updater, makes sure the loader program exists on
        /// disk, and hides the manual open controls.
        /// </summary>
        public FMain()
        {
            InitializeComponent();
            ceAutoOpen.Visible = false;            
            // Created here and not by the designer. FMain_Load places it on pageConfigTKDM.
            configTKDM1 = new ConfigTKDM(this);
            
            this.MaximizeBox = false;

            // If the program runs from C:\App, LocalPath becomes C:\App\Firmware\Release and
            // usbFwLoaderPath becomes C:\App\Firmware\USBFWLoader.exe.
            var appLocation = System.Reflection.Assembly.GetExecutingAssembly().Location;
            var appPath = System.IO.Path.GetDirectoryName(appLocation);
            LocalPath = appPath + Path.DirectorySeparatorChar + "Firmware" + Path.DirectorySeparatorChar + "Release";
            usbFwLoaderPath = appPath + Path.DirectorySeparatorChar + "Firmware" + Path.DirectorySeparatorChar + "USBFWLoader.exe";
            fwUpdater = new FwUpdater(this.usbFwLoaderPath, this);
            fwUpdater.ExecuteAsync();
            this.tsMenuItem_Device.Visible = false;

            // The folder is created before the existence check, so that CopyResource has a
            // directory to write into.
            Directory.CreateDirectory(appPath + Path.DirectorySeparatorChar + "Firmware" + Path.DirectorySeparatorChar);
            if (!File.Exists(this.usbFwLoaderPath))
            {
                CopyResource(DisplayConfigure.Properties.Resources.USBFWLoader, this.usbFwLoaderPath);
            }

            // Opening and closing are driven by the rescan loop in rescanCompleted, so the manual
            // device list, buttons and password field start hidden. btnOPEN_Click shows the
            // password field again for most models.
            btnOPEN.Visible = false;
            btnCLOSE.Visible = false;
            lbDEVICES.Visible = false;
            txPASS.Visible = false;
            labPASS.Visible = false;
        }

        /// <summary>
        /// Writes the bytes to the file and overwrites any existing one. Every exception is
        /// swallowed, so a failed write leaves no trace here.
        /// </summary>
        public void CopyResource(byte[] res, string file)
        {
            try
            {
                System.IO.File.WriteAllBytes(file, res);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Version query sent right after opening: 17 bytes including the trailing NUL.
        /// btnOPEN_Click compares the written count against this length.
        /// </summary>
        private const string CMD_FW_VERSION = "FL_READ_VERSION$\0";
        /// <summary>
        /// Null while no device is open. Write and Read test it before touching the driver.
        /// </summary>
        internal USBDeviceItem device;

        /// <summary>
        /// An empty name makes File &gt; Save behave as Save As.
        /// </summary>
        string currentFileName = string.Empty;

        internal bool IsFTDI => rgDTYPE.SelectedIndex == 0;

        /// <summary>
        /// Appends a timestamped line to the log memo, scrolls to it, and pumps messages so the
        /// text appears during long blocking loops such as the screenshot transfer.
        /// </summary>
        internal void log(string format, params object[] values)
        {
            // The format text is passed to string.Format after the "HH:mm:ss" prefix, so literal
            // braces in it must be doubled or the call throws.
            meLOG.Text += string.Format(DateTime.Now.ToString("HH:mm:ss") + "  " + format, values) + Environment.NewLine;
            meLOG.SelectionStart = meLOG.Text.Length;
            meLOG.ScrollToCaret();
            // DoEvents also lets queued clicks and timer ticks run inside whatever handler called
            // log.
            Application.DoEvents();
        }

        /// <summary>
        /// Localizes the captions, hides the model-specific tabs, and schedules the switch to the
        /// AG driver that starts device discovery.
        /// </summary>
        private void FMain_Load(object sender, EventArgs e)
        {
            // This runs before the DesignMode check, so the control is placed even in the
            // designer.
            pageConfigTKDM.Controls.Add(configTKDM1);

            if (this.DesignMode)
                return;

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
            // Appends the product version to the title. The File open and save handlers later
            // replace the whole title.
            Text += " " + Application.ProductVersion;
            meLOG.Text = "";
            profilesEditor.Rebind();
            // The designer value is 0. Changing it to 1 runs rgDTYPE_SelectedIndexChanged, which
            // selects the AG driver and starts the first rescan. It is posted to run once the
            // window is made: under Mono Load runs while it is being made, when Invoke does not
            // yet marshal, so rescanCompleted would open the display and start timerRESCAN on the
            // pool thread, where the timer never ticks. That rescan starts timerRESCAN, which is
            // stopped below until then.
            BeginInvoke(new Action(() => rgDTYPE.EditValue = 1));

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

            // These tabs stay hidden until btnOPEN_Click identifies a model that uses them.
            pageParamTKDM.PageVisible = false;
            pageParATDM.PageVisible = false;
            pageConfigTKDM.PageVisible = false;
            gbBange.Visible = false;

            labDEVICE_TYPE.Visible = true;
            labDEVICE_TYPE.Text = "";
            this.ceAutoOpen.Checked = true;
            
            this.timerRESCAN.Stop();           
            // Leaves timer1 disabled with its counter at zero.
            InitializeTimer();
        }

        /// <summary>
        /// Opens the selected serial, sends the version query, and sets the model flags, visible
        /// tabs and control states from the reply. When ceAUTO is checked it then reads all
        /// settings. rescanCompleted calls it with Program.IsDeviceOpen already set to true.
        /// </summary>
        public void btnOPEN_Click(object sender, EventArgs e)
        {
            if (Program.LogDetailed) log(SEPARATOR);
            string ret = "";
            // With no selection nothing happens, not even a log line beyond the separator.
            if (lbDEVICES.SelectedIndex < 0) return;
            log(Strings.Opening, lbDEVICES.SelectedItem.ToString());
            string serial = lbDEVICES.SelectedItem.ToString();
            Program.currentSerial = int.Parse(serial);
            // Devices are enumerated again so the driver's own item for this serial is used when
            // opening.
            var item = driver.EnumDevices().FirstOrDefault(p => p.Serial == serial);
            device = driver.Open(item, "OpenBySerialNumber");
            int cnt = Write(System.Text.Encoding.Default.GetBytes(CMD_FW_VERSION));
            if (cnt != CMD_FW_VERSION.Length) log(Strings.FormatWriteError, CMD_FW_VERSION.Length, cnt);
            // The reply to the version query is 9 bytes long with the FTDI driver and 10 bytes
            // with any other driver.
            var buff = Read((driver is USBDeviceFTDI) ? 9 : 10);
            if (buff != null)
            {
                // Trailing NUL padding is removed before the text is logged, stored and parsed.
                ret = System.Text.Encoding.Default.GetString(buff).Trim('\x00');
                log(ret);
                Program.currentDeviceVersionText = ret;
                var m = rxVERSION.Match(ret);
                // Major * 100 + minor: "ATDM-1.12" gives 1 * 100 + 12 = 112. A reply that does not
                // match gives 0, and group 1 is then empty.
                Program.currentDeviceVersion = (m.Success ? int.Parse(m.Groups[2].Value) * 100 + int.Parse(m.Groups[3].Value) : 0);

                // КОСТЫЛЬ ! - ЕСЛИ ПРИБОР АГДИ-МИНИ В ВЕРСИИ ДО 2.00, ТО СЧИТАЕМ ЕГО СТАРЫМ
                if ( m.Groups[1].Value == "AGDM" && Program.currentDeviceVersion < 200)
                        Program.IsOLDDevice = true;
                    else
                        Program.IsOLDDevice = false;

                // Chooses the caption by prefix. An empty or unknown prefix shows question marks
                // and leaves IsOLDDevice false.
                if ( m.Groups[1].Value == "AGDM")
                {
                    labDEVICE_TYPE.Text = "АвтоГРАФ-ИНФО-Мини";
                }
                else if (m.Groups[1].Value == "AGDS")
                {
                    labDEVICE_TYPE.Text = "АвтоГРАФ-ИНФО";
                    // For AGDS the age rule is a version below 500, so 4.99 is old and 5.00 is
                    // not.
                    if (Program.currentDeviceVersion < 500)
                        Program.IsOLDDevice = true;
                    else
                        Program.IsOLDDevice = false;
                }
                else if (m.Groups[1].Value == "TKDM")
                {
                    labDEVICE_TYPE.Text = "АвтоГРАФ-ИНФО-Мини 2";
                }
                else if (m.Groups[1].Value == "ATDM")
                {
                    labDEVICE_TYPE.Text = "ТК-ИНФО Мини";
                }
                else
                {
                    labDEVICE_TYPE.Text = "?????";
                }

                

                // Old devices use 17 items and all others use 100. tsiFILE_OPEN_Click resets this
                // count from the loaded file.
                if (Program.IsOLDDevice)                
                    Program.TARItemCount = 17;                
                else                
                    Program.TARItemCount = 100;                

                // AGDS from version 530 (5.30) on sets IsConfTabloDevice.
                if ( m.Groups[1].Value == "AGDS" && Program.currentDeviceVersion >= 530)
                    Program.IsConfTabloDevice = true;
                else
                    Program.IsConfTabloDevice = false;

                if ( m.Groups[1].Value == "TKDM" )
                {
                    Program.IsTKDM = true;
                }
                else
                {
                    Program.IsTKDM = false;
                }

                if (m.Groups[1].Value == "ATDM")
                {
                    Program.IsATDM = true;
                }
                else
                {
                    Program.IsATDM = false;
                }

                // TKDM and ATDM swap the profiles, parameters and external device tabs for the
                // configuration tab.
                if (Program.IsTKDM ||  Program.IsATDM)
                {
                    pagePROFILES.PageVisible = false;
                    pagePARAMS.PageVisible = false;
                    pageEXTPANEL.PageVisible = false;
                    pageConfigTKDM.PageVisible = true;
                }
                else
                {
                    pagePROFILES.PageVisible = true;
                    pagePARAMS.PageVisible = true;
                    pageEXTPANEL.PageVisible = true;
                    pageConfigTKDM.PageVisible = false;
                }

                if ( Program.IsATDM)
                {
                    pageSCREENSHOT.PageVisible = false;
                }
                else
                {
                    pageSCREENSHOT.PageVisible = true;
                }

                if ((Program.IsTKDM || Program.IsATDM) )
                {
                    pageParamTKDM.PageVisible = Program.IsTKDM;
                    pageParATDM.PageVisible = Program.IsATDM;
                }
                else
                {
                    pageParamTKDM.PageVisible = false;
                    pageParATDM.PageVisible = false;
                }

                // The assignment stores the flag and tests it in one step. With version 112,
                // IsATDM_MESS is true because 112 >= 106.
                if (Program.IsATDM_MESS = Program.IsATDM &&  Program.currentDeviceVersion >= 106)
                {
                    pageMessage.PageVisible = true;
                    txPASS.Visible = false;
                    labPASS.Visible = false; 
                    tsmiLANG.Visible = false;
                    // SetLANG_RU writes the language to the registry, restarts the program and
                    // exits. This happens when the open button's caption reads "Open".
                    if (btnOPEN.Text == "Open") SetLANG_RU();
                }
                else
                {
                    pageMessage.PageVisible = false;
                    txPASS.Visible = true;
                    labPASS.Visible = true;
                    tsmiLANG.Visible = true;
                }

                // From 111 on, so 112 shows the functions tab, while the status tab below needs
                // 113.
                if ((Program.IsATDM_FUNC = Program.IsATDM && Program.currentDeviceVersion >= 111))
                {
                    pageFunc.PageVisible = true;
                }
                else
                {
                    pageFunc.PageVisible = false;
                }
                // Init is called for every model, not only ATDM.
                paramATDM.Init();


                if ((Program.IsATDM_STAT = Program.IsATDM && Program.currentDeviceVersion >= 113))
                {
                    pageStat.PageVisible = true;
                }
                else
                {
                    pageStat.PageVisible = false;
                }

                // For TKDM and ATDM the configuration tab is brought to the front. Only ATDM gets
                // the input fields, the Device menu and an automatic stable firmware check; TKDM
                // gets the badge group instead.
                if (Program.IsTKDM || Program.IsATDM)
                {
                    page.SelectedTabPage = pageConfigTKDM;
                    if(Program.IsATDM)
                    {
                        this.configTKDM1.SetInputVisible(true);
                        this.tsMenuItem_Device.Visible = true;
                        this.gbBange.Visible = false;

                        fwUpdater.TryToUpdateDevFw(UpdatesType.STABLE_FW, false, false);                       
                    }
                    else {
                        this.gbBange.Visible = true;
                        this.configTKDM1.SetInputVisible(false);
                        this.tsMenuItem_Device.Visible = false;
                    }
                }

                tssDEVICE_SERIAL.Text = item.Serial;
                tssDEVICE_VERSION.Text = ret;

                // The raw reply is logged as colon-separated hex, for example bytes 0x41 0x47 give
                // "41:47".
                if (Program.LogDetailed) log(buff.Select(p => p.ToString("X2")).Aggregate((seq, next) => seq + ":" + next));

                // While a device is open, the controls that could change the driver or device are
                // locked. btnCLOSE_Click reverses this.
                btnOPEN.Enabled = btnRESCAN.Enabled = lbDEVICES.Enabled = rgDTYPE.Enabled = false;
                btnCLOSE.Enabled = pageSCREENSHOT.Enabled = btnSCREENSHOT.Enabled = btnREAD_ALL.Enabled = btnWRITE_ALL.Enabled = true;
                btnRESCAN.Visible = false;
                // ceAUTO starts checked (designer value true), so opening normally reads all
                // settings at once. The read button is enabled just above.
                if (ceAUTO.Checked)
                {
                    btnREAD_ALL.PerformClick();
                }
            }
            else
            {
                // With no reply, a serial from 4120000 up to 4129999 still gets a firmware update
                // attempt with both flags set.
                try
                {
                    if (Program.currentSerial >= 4120000 && Program.currentSerial < 4130000)
                    {
                        log("Подключен ТК-ИНФО Мини");
                        fwUpdater.TryToUpdateDevFw(UpdatesType.STABLE_FW, true, true);
                    }
                }
                catch (FormatException) { }
            }
        }

        /// <summary>
        /// Clears the open state and the current serial, closes the driver handle when one exists,
        /// and restores the controls for finding and opening. It is safe to call with nothing open,
        /// since only the first block depends on device.
        /// </summary>
        public void btnCLOSE_Click(object sender, EventArgs e)
        {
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
            btnCLOSE.Enabled = pageSCREENSHOT.Enabled = btnSCREENSHOT.Enabled = btnREAD_ALL.Enabled = btnWRITE_ALL.Enabled = false;
            this.tsMenuItem_Device.Visible = false;
        }

        /// <summary>
        /// Returns the count the driver reports as written, or -1 without touching the driver when
        /// no device is open.
        /// </summary>
        private int Write(byte[] data)
        {
            if (device != null)
            {
                if (Program.LogDetailed) log(Strings.FormatWriting, data.Length);
                int cnt =  driver.Write(device, data);
                if (Program.LogDetailed) log(Strings.FormatWrote, cnt);
                return cnt;
            }
            else
            {
                log(Strings.ErrorDeviceNotOpened);
                return -1;
            }
        }

        /// <summary>
        /// Reads up to the given count and returns an array trimmed to the bytes actually received.
        /// It returns null when nothing arrived or no device is open. silent suppresses every log
        /// line, including the not-open error.
        /// </summary>
        private byte[] Read(int bytes,bool silent = false)
        {
            if (device != null)
            {
                byte[] buff = new byte[bytes];
                if (Program.LogDetailed) if (!silent) log(Strings.FormatReading, bytes);
                int rlen = driver.Read(device, buff, bytes);
                if (Program.LogDetailed) if (!silent) log(Strings.FormatRead, rlen);
                if (rlen > 0)
                {
                    // Inside this branch rlen is positive, so the array is always shrunk to rlen
                    // bytes here. For example, 9 requested and 7 received gives 7 bytes.
                    if (rlen > 0) Array.Resize(ref buff, rlen); else buff = null;
                    return buff;
                }
                else return null;
            }
            else
            {
                if (!silent) log(Strings.ErrorDeviceNotOpened);
                return null;
            }
        }

        /// <summary>
        /// Loads a .dconfig file into the editors. The branches follow the Program flags of the
        /// last opened device; with none opened, all flags are false and the classic editors are
        /// filled.
        /// </summary>
        private void tsiFILE_OPEN_Click(object sender, EventArgs e)
        {
            if (odlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    var file = DConfig.Load(File.ReadAllBytes(odlg.FileName));
                    if (!(Program.IsTKDM || Program.IsATDM))
                    {
                        var profStream = new MemoryStream(file.Profiles);                      
                        profilesEditor.DataLoad(profStream);
                    }
                    // The item count comes from the file and not from the device: a Scale1 block
                    // of 326 bytes selects 17 items and any other length selects 100.
                    if (file.Scale1.Length == 326)
                    {
                        Program.TARItemCount = 17;
                    }
                    else
                    {
                        Program.TARItemCount = 100;
                    }

                    scalesEditor.DataLoad(file);

                    if (Program.IsTKDM)
                    {
                        configTKDM1.DataLoad(file.Configuration);
                        paramTKDM.DataLoad(file.Params);
                    }
                    else if (Program.IsATDM)
                    {
                        configTKDM1.DataLoad(file.Configuration);
                        paramATDM.DataLoad(file.Params);
                        if (Program.IsATDM_MESS)
                        {
                            pageMess.DataLoad(file.Messages);
                        }
                        if (Program.IsATDM_FUNC)
                        {
                            funcEditor1.DataLoad(file);
                        }
                        if (Program.IsATDM_STAT)
                        {
                            // The eight status blocks are joined in order Stat1 to Stat8 into one
                            // array for the editor.
                            statEditor1.DataLoad(new[] { file.Stat1, file.Stat2, file.Stat3, file.Stat4, file.Stat5, file.Stat6, file.Stat7, file.Stat8 }.SelectMany(p => p).ToArray());
                        }
                    }
                    else
                    {
                        parametersEditor.DataLoad(file.Params);
                    }

                    if ( !(Program.IsTKDM || Program.IsATDM ))
                        externalDevices.DataLoad(file.ExtDevices);

                    // The name is remembered only after every section loaded, so a failed load
                    // keeps the previous name and title.
                    currentFileName = odlg.FileName;
                    Text = Application.ProductName + " - " + currentFileName;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format(Strings.FormatErrorLoad, ex.Message), Application.ProductName, MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// With no file name yet this opens Save As; otherwise it writes straight to the remembered
        /// file.
        /// </summary>
        private void tsiFILE_SAVE_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(currentFileName))
                tsiFILE_SAVEAS.PerformClick();
            else
                saveTo(currentFileName);
        }


        /// <summary>
        /// The extension chooses the format: ".dc" (any letter case) gives a text dump of each
        /// section, and anything else gives the binary DConfig container. Which sections are
        /// written follows the same Program flags as loading.
        /// </summary>
        void saveTo(string fileName)
        {         
            try
            {
                // Text order: profiles, then configuration and parameters (plus messages,
                // functions and statuses for ATDM), then external devices, then scales.
                if (Path.GetExtension(fileName).ToLower() == ".dc")
                {
                    var sb = new StringBuilder();
                    if (!(Program.IsTKDM || Program.IsATDM))
                       sb.AppendLine(profilesEditor.DataSaveText());

                    if (Program.IsTKDM)
                    {
                        sb.AppendLine(configTKDM1.DataSaveText());
                        sb.AppendLine(paramTKDM.DataSaveText());
                    }
                    else if (Program.IsATDM)
                    {
                        sb.AppendLine(configTKDM1.DataSaveText());
                        sb.AppendLine(paramATDM.DataSaveText());
                        if (Program.IsATDM_MESS)
                            sb.AppendLine(pageMess.DataSaveText());
                        if (Program.IsATDM_FUNC)
                            sb.AppendLine(funcEditor1.DataSaveText());
                        if (Program.IsATDM_STAT)
                            sb.AppendLine(statEditor1.DataSaveText());
                    }
                    else
                    {
                        sb.AppendLine(parametersEditor.DataSaveText());
                    }

                    if ( !(Program.IsTKDM || Program.IsATDM) )
                        sb.AppendLine(externalDevices.DataSaveText());

                    sb.AppendLine(scalesEditor.DataSaveText());
                    

                    // Written in code page 1251 so Cyrillic text keeps single-byte characters.
                    File.WriteAllText(fileName, sb.ToString(), Encoding.GetEncoding(1251));
                }
                else
                {
                    var d = new DConfig();
                    
                    if (!(Program.IsTKDM || Program.IsATDM))
                    {
                        var m = new MemoryStream();
                        profilesEditor.DataSave(m);                        
                        d.Profiles = m.ToArray();
                    }

                    // Scales are filled into the container for every model, before the
                    // model-specific blocks.
                    scalesEditor.DataSave(d);

                    if (Program.IsTKDM)
                    {
                        d.Configuration = configTKDM1.DataSave();
                        d.Params = paramTKDM.DataSave();
                    }
                    else if (Program.IsATDM)
                    {
                        d.Configuration = configTKDM1.DataSave();
                        d.Params = paramATDM.DataSave();
                        if (Program.IsATDM_MESS)
                        {
                            d.Messages = pageMess.DataSave();

                        }
                        if (Program.IsATDM_FUNC)
                        {
                            funcEditor1.DataSave(d);
                        }
                        if (Program.IsATDM_STAT)
                        {
                            statEditor1.DataSave(d);
                        }

                    }
                    else
                    {
                        d.Params = parametersEditor.DataSave();
                    }

                    if (!(Program.IsTKDM || Program.IsATDM))
                        d.ExtDevices = externalDevices.DataSave();

                    File.WriteAllBytes(fileName, d.Save());

                    // Only the binary branch records the name, so after saving as .dc the Save
                    // command still targets the earlier file, or asks again when there was none.
                    currentFileName = fileName;
                    Text = Application.ProductName + " - " + currentFileName;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(string.Format(Strings.FormatErrorLoad, ex.Message), Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        private void tsiFILE_SAVEAS_Click(object sender, EventArgs e)
        {
            if (sdlg.ShowDialog() == DialogResult.OK) saveTo(sdlg.FileName);
        }

        /// <summary>
        /// Forgets the file name and clears the profiles, scales, parameters and external device
        /// editors. The TKDM and ATDM editors are not touched here.
        /// </summary>
        private void tsiNEW_Click(object sender, EventArgs e)
        {
            currentFileName = string.Empty;
            profilesEditor.Clear();
            scalesEditor.Clear();
            parametersEditor.Clear();
            externalDevices.Clear();
            Text = Application.ProductName;
        }

        private void tsiABOUT_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Application.ProductName + " " + Application.ProductVersion, Application.ProductName, MessageBoxButtons.OK);
        }

        /// <summary>
        /// Closes an open device before exiting the application.
        /// </summary>
        private void tsiEXIT_Click(object sender, EventArgs e)
        {
            if (device != null)
            {
                driver.Close(device);
                device = null;
                log(Strings.Closed);
                log(SEPARATOR);
            }
            Application.Exit();
        }

        /// <summary>
        /// Index 0 selects a new FTDI driver and any other index a new AG driver. It tells
        /// subscribers through OnTypeChanged (true for FTDI) and then starts a rescan.
        /// </summary>
        private void rgDTYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgDTYPE.SelectedIndex == 0)
            {
                driver = new USBDeviceFTDI();
                log(Strings.FormatUseDriver, "FTDI");
                OnTypeChanged?.Invoke(true);
            }
            else
            {
                driver = new USBDeviceAG();
                log(Strings.FormatUseDriver, "AG");
                OnTypeChanged?.Invoke(false);
            }
            // Together with timerRESCAN this starts the polling loop; see rescanCompleted.
            btnRESCAN.PerformClick();
        }

        /// <summary>
        /// Raised with true when the FTDI driver is chosen and false for AG.
        /// </summary>
        internal event TypeChangedDelegate OnTypeChanged;

        /// <summary>
        /// Returns a new bitmap scaled to the given size; the source image is left as it is.
        /// </summary>
        public static Image resizeImage(Image imgToResize, Size size)
        {
            return new Bitmap(imgToResize, size);
        }

        /// <summary>
        /// Lets the user pick a picture, scales it to 44 by 44, and shows it in labBadge. If the
        /// dialog is cancelled or loading fails, the previous badge stays and is shown again.
        /// </summary>
        private void btnFileBadgeRead_Click(object sender, EventArgs e)
        {

            page.SelectedTabPage = pageSCREENSHOT;
            Application.DoEvents();

            // Resets the pixel buffer; butSaveBudge_Click fills it again from badge before
            // sending.
            badgeBuffer = new byte[BADGE_WIDTH * BADGE_HEIGH * 2];

            // A dialog of its own: the File menu's dialog would keep the picture types.
            var odlg = new OpenFileDialog();
            odlg.Filter = "PNG (*.png)|*.png|JPEG (*.jpeg,*.jpg)|*.jp*g|BMP(*.bmp)|*.bmp";

            if (odlg.ShowDialog() == DialogResult.OK)
            {
                try
                {                    
                    // Image.FromFile keeps the file locked until disposed. Both temporary images
                    // are disposed here, and the final copy owns its pixels.
                    using (var imgFile = Image.FromFile(odlg.FileName))
                    using (var imgToResize = resizeImage(imgFile, new Size(BADGE_WIDTH, BADGE_HEIGH)))
                        this.badge = new Bitmap(imgToResize);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format(Strings.FormatErrorLoad, ex.Message), Application.ProductName, MessageBoxButtons.OK);
                }
            }
            //Preview from local array
            if (badge != null)
            {
                // The old label image is disposed only when it is a different object, so reloading
                // the same badge does not dispose the bitmap about to be shown.
                if (labBadge.Image != badge) labBadge.Image?.Dispose();
                this.labBadge.Image = badge;
            }

        }

        /// <summary>
        /// Packs badge into big-endian RGB565, sends it with the badge number and password, and
        /// checks for a 4-byte reply. Errors are logged and not shown in a dialog.
        /// </summary>
        private void butSaveBudge_Click(object sender, EventArgs e)
        {
            
            try
            {
                badgeBuffer = new byte[BADGE_WIDTH * BADGE_HEIGH * 2];

                int badgeN = (int)this.seBadge.Value;

                log(SEPARATOR);
                log("Write badge {0}", badgeN);
                // Clears pending driver data first, so the 4-byte reply below is not mixed with
                // leftovers.
                driver.Purge(device);

                byte[] rbuff;

                using (var cmdStr = new MemoryStream())
                {

                    // The number is padded to two digits: badge 5 gives "BADGE_WRITE_05". Then
                    // come "=", the password padded with spaces to 8 characters, ";" and the 3872
                    // pixel bytes.
                    byte[] badgeCmd = Encoding.Default.GetBytes($"BADGE_WRITE_{badgeN.ToString("D2")}");
                    cmdStr.Write(badgeCmd, 0, badgeCmd.Length);
                    cmdStr.strToFix("=", 1);
                    cmdStr.strToFix(txPASS.Text.PadRight(8, ' '), 8);
                    cmdStr.strToFix(";", 1);

                    // With no badge loaded the buffer stays all zero, so an all-black badge is
                    // sent.
                    if (badge != null)
                    {
                        for (int y = 0; y < BADGE_HEIGH; y++)
                        {
                            for (int x = 0; x < BADGE_WIDTH; x++)
                            {
                                Color color = badge.GetPixel(x, y);
                               
                                // First byte: red's top 5 bits and green's top 3; second byte:
                                // green's next 3 bits and blue's top 5. White (255,255,255) gives
                                // FF FF, and (255,0,0) gives F8 00.
                                badgeBuffer[y * (BADGE_WIDTH * 2) + (x * 2)] = (byte)((color.R & 0xf8) | ((color.G >> 5) & 0x07));
                                badgeBuffer[y * (BADGE_WIDTH * 2) + (x * 2) + 1] = (byte)(((color.B >> 3)) | ((color.G & 0x1c) << 3));
                            }
                        }
                    }

                    cmdStr.Write(badgeBuffer, 0, BADGE_WIDTH * BADGE_HEIGH * 2);

                    Write(cmdStr.ToArray());
                    
                }

                // The reply is read after a 50 ms pause. Exactly 4 bytes count as confirmation;
                // any other length is logged as text.
                Thread.Sleep(50);
                rbuff = Read(4);
                if (rbuff == null) log(Strings.FormatResponse, "NULL");
                else
                {
                    if (rbuff.Length == 4)
                    {
                        if (Program.LogDetailed) log(Strings.FormatResponseConfirmed, 4);
                    }
                    else log(Strings.FormatResponse, Encoding.Default.GetString(rbuff).Trim('\x00'));
                }
            }
            catch (Exception ex)
            {
                log(Strings.FormatException, ex.Message);
            }
            

        }

        /// <summary>
        /// Requests one badge from the device, decodes its RGB565 pixels into a 32-bit bitmap, and
        /// shows it. A short reply is logged, and the missing pixels stay black.
        /// </summary>
        private void butLoadBudge_Click(object sender, EventArgs e)
        {
            try
            {                               
                int badgeN = (int)this.seBadge.Value;

                log(SEPARATOR);
                log("Read badge {0}", badgeN);
                driver.Purge(device);
                badge565 = (new Bitmap(BADGE_WIDTH, BADGE_HEIGH, PixelFormat.Format32bppArgb));
                Application.DoEvents();                
                badgeBuffer = new byte[BADGE_WIDTH * BADGE_HEIGH * 2];
                // Sent through the driver directly, so the write is not logged even when detailed
                // logging is on.
                driver.Write(device, Encoding.Default.GetBytes($"BADGE_READ_{badgeN.ToString("D2")}"));
                var rbuff = Read(BADGE_WIDTH * BADGE_HEIGH * 2, true);
                
                var bytesRead = rbuff != null ? rbuff.Length : 0;
                // A reply shorter than 3872 bytes is reported but not fatal. Decoding continues
                // with the zeros left in the buffer.
                if (bytesRead < (BADGE_WIDTH * BADGE_HEIGH * 2))
                {
                    log(Strings.FormatScreenshotError, badgeN, bytesRead, (BADGE_WIDTH * BADGE_HEIGH * 2));
                }
                
                if (rbuff != null) Array.Copy(rbuff, 0, badgeBuffer, 0, bytesRead);
                if (Program.LogDetailed) log("Badge #{0} read", badgeN);

                // The device sends each pixel high byte first, but the pixels are taken
                // little-endian below, so every byte pair is exchanged. This is the mirror of
                // the packing in butSaveBudge_Click.
                for (int i = 0; i < BADGE_WIDTH * BADGE_HEIGH; i++)
                {
                    byte d = badgeBuffer[i * 2];
                    badgeBuffer[i * 2] = badgeBuffer[i * 2 + 1];
                    badgeBuffer[i * 2 + 1] = d;

                }
                                

                // Mono's GDI+ can neither lock nor draw a Format16bppRgb565 bitmap (and Mono's label
                // shows no 24-bit one), so each RGB565 pixel is widened into the 32-bit one, its top
                // bits repeated into the low bits as GDI+ does: F8 00 gives pure red, FF FF white.
                for (int i = 0; i < BADGE_WIDTH * BADGE_HEIGH; i++)
                {
                    // Example: the little-endian value 0x07E0 gives red 0, green FC | 3 = FF and
                    // blue 0, which is pure green.
                    int c = badgeBuffer[i * 2] | badgeBuffer[i * 2 + 1] << 8;
                    badge565.SetPixel(i % BADGE_WIDTH, i / BADGE_WIDTH, Color.FromArgb((c >> 8 & 0xF8) | c >> 13, (c >> 3 & 0xFC) | (c >> 9 & 3), (c << 3 & 0xF8) | (c >> 2 & 7)));
                }
                                
                // From here on the save buttons work on the bitmap read from the device.
                this.badge = badge565;
                
                // The previous image is disposed before the new bitmap takes its place. After
                // this, badge points to the bitmap read from the device.
                labBadge.Image?.Dispose();
                this.labBadge.Size = this.badge.Size;
                this.labBadge.Image = this.badge;
            }
            catch (Exception rex)
            {
                log(Strings.FormatException, rex.Message);
            }            
        }

        /// <summary>
        /// Saves the current badge as PNG or JPEG, chosen by the extension typed. With no badge it
        /// only logs a line.
        /// </summary>
        private void sbSaveToFile_Click(object sender, EventArgs e)
        {
            if (badge != null)
            {
                // A dialog of its own: the File menu's dialog would keep the picture types and
                // name, and a configuration saved as "conf" would become conf.png.
                var sdlg = new SaveFileDialog();
                sdlg.Filter = "PNG (*.png)|*.png|JPEG (*.jpeg,*.jpg)|*.jp*g|Raw(*.raw)|*.raw";
                sdlg.FileName = "Badge" + seBadge.Value + ".png";
                if (sdlg.ShowDialog() != DialogResult.OK) return;
                string ext = Path.GetExtension(sdlg.FileName).ToLower();

                if (ext == ".jpg" || ext == ".jpeg") badge.Save(sdlg.FileName, ImageFormat.Jpeg);
                else if (ext == ".png") badge.Save(sdlg.FileName, ImageFormat.Png);
            }
            else {
                log("No badge to save");
            }
           
        }

        /// <summary>
        /// Swaps the first and third byte of every 3-byte group in place and returns the same
        /// array. A 1200-byte half line has 400 groups; trailing bytes beyond a multiple of 3 are
        /// left alone.
        /// </summary>
        byte[] swapRedBlue(byte[] buff)
        {
            for (int p = 0; p < buff.Length / 3; p++)
            {
                int o = p * 3;
                byte r = buff[o];
                buff[o] = buff[o + 2];
                buff[o + 2] = r;
            }
            return buff;
        }

        /// <summary>
        /// Swaps the first and second byte of every 3-byte group in place and returns the same
        /// array.
        /// </summary>
        byte[] swapBlueGreen(byte[] buff)
        {
            for (int p = 0; p < buff.Length / 3; p++)
            {
                int o = p * 3;
                byte r = buff[o];
                buff[o] = buff[o + 1];
                buff[o + 1] = r;
            }
            return buff;
        }

        /// <summary>
        /// Fetches the device screen line by line into lastBuffer, copies it into a 24-bit bitmap,
        /// turns it for the older models, and shows it. It stops at the first short half line,
        /// leaving the remaining lines black.
        /// </summary>
        private void btnSCREENSHOT_Click(object sender, EventArgs e)
        {            
            
            try
            {
                log(SEPARATOR);
                log(Strings.MakingScreenshot);
                driver.Purge(device);
                // Format24bppRgb stores each pixel as blue, green, red; the swap helpers reorder
                // the device bytes to match.
                lastScreenshot = new Bitmap(SCREEN_WIDTH, SCREEN_LINES, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                page.SelectedTabPage = pageSCREENSHOT;
                Application.DoEvents();
                int k = 0;
                lastBuffer = new byte[SCREEN_LINES * SCREEN_WIDTH * 3];
                // Save and flip stay disabled during the transfer, so they cannot act on a
                // half-built picture.
                btnSAVE_AS.Enabled = btnFLIP_VERT.Enabled = btnFLIP_HORZ.Enabled = false;
                for (int y = 0; y < SCREEN_LINES; y++)
                {
                    driver.Write(device, Encoding.Default.GetBytes($"READ_DISPLAY={k.ToString("D4")}"));
                    k++;
                    var ret = Read(HALF_LINE_LENGTH, true);
                    
                    var bytesRead = ret != null ? ret.Length : 0;
                    if (bytesRead < HALF_LINE_LENGTH)
                    {
                        // A short read ends the whole transfer, not just this line.
                        log(Strings.FormatScreenshotError, y, bytesRead, HALF_LINE_LENGTH);
                        break;
                    }
                                       
                    if (Program.IsATDM)
                    {
                       if (ret != null) Array.Copy(swapBlueGreen(ret), 0, lastBuffer, 2400 * y, ret.Length);                       
                    }
                    else
                    { 
                       if (ret != null) Array.Copy(swapRedBlue(ret), 0, lastBuffer, 2400 * y, ret.Length);                      
                    }

                    driver.Write(device, Encoding.Default.GetBytes($"READ_DISPLAY={k.ToString("D4")}"));
                    k++;
                    ret = Read(HALF_LINE_LENGTH, true);
                    bytesRead = ret != null ? ret.Length : 0;
                    if (bytesRead < HALF_LINE_LENGTH)
                    {
                        log(Strings.FormatScreenshotError, y, bytesRead, HALF_LINE_LENGTH);
                        break;
                    }

                    if (Program.IsATDM)
                    {
                        if (ret != null) Array.Copy(swapBlueGreen(ret), 0, lastBuffer, (2400 * y) + HALF_LINE_LENGTH, ret.Length);
                    }
                    else
                    {
                        if (ret != null) Array.Copy(swapRedBlue(ret), 0, lastBuffer, (2400 * y) + HALF_LINE_LENGTH, ret.Length);
                    }
                    if (Program.LogDetailed) if (y % 10 == 0) log("Линия #{0}", y);
                }
                // The stride of an 800-pixel 24-bit row is 2400 bytes, already a multiple of 4, so
                // the buffer can be copied in one block. A width whose row length is not a
                // multiple of 4 would need row-by-row copying.
                var bitmapData = lastScreenshot.LockBits(new Rectangle(0, 0,
                                                                lastScreenshot.Width, lastScreenshot.Height),
                                                                System.Drawing.Imaging.ImageLockMode.ReadWrite, lastScreenshot.PixelFormat);
                System.Runtime.InteropServices.Marshal.Copy(lastBuffer, 0, bitmapData.Scan0, lastScreenshot.Width * lastScreenshot.Height * 3);
                lastScreenshot.UnlockBits(bitmapData);

                // Together the two flips make a 180-degree turn: one horizontal and one vertical
                // flip in total.
                if (!(Program.IsTKDM || Program.IsATDM))
                {
                    lastScreenshot.RotateFlip(RotateFlipType.RotateNoneFlipX);
                    lastScreenshot.RotateFlip(RotateFlipType.Rotate180FlipX);
                }
                // The previous picture is disposed before the new one takes its place.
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


        /// <summary>
        /// Both flip buttons share this handler, and sender tells them apart. The bitmap is changed
        /// in place, so a later PNG or JPEG save includes the flip.
        /// </summary>
        private void btnFLIP_Click(object sender, EventArgs e)
        {
            lastScreenshot.RotateFlip(sender == btnFLIP_HORZ ? RotateFlipType.RotateNoneFlipX : RotateFlipType.RotateNoneFlipY);
            pbSCREENSHOT.Image = lastScreenshot;
            pbSCREENSHOT.Invalidate();
        }

        /// <summary>
        /// Saves the screenshot as JPEG or PNG by extension, or as .raw, which writes lastBuffer:
        /// the received bytes without rotation or flips.
        /// </summary>
        private void btnSAVE_AS_Click(object sender, EventArgs e)
        {
            // A dialog of its own, as in sbSaveToFile_Click.
            var sdlg = new SaveFileDialog();
            sdlg.Filter = "PNG (*.png)|*.png|JPEG (*.jpeg,*.jpg)|*.jp*g|Raw(*.raw)|*.raw";
            sdlg.FileName = DateTime.Now.ToString("yyyyMMdd_HHmm") + ".png";
            if (sdlg.ShowDialog() != DialogResult.OK) return;
            string ext = Path.GetExtension(sdlg.FileName).ToLower();

            if (ext == ".jpg" || ext == ".jpeg") lastScreenshot.Save(sdlg.FileName, ImageFormat.Jpeg);
            else if (ext == ".png") lastScreenshot.Save(sdlg.FileName, ImageFormat.Png);
            else if (ext == ".raw") File.WriteAllBytes(sdlg.FileName, lastBuffer);
        }

        /// <summary>
        /// Reads every section the open model supports from the device, in a fixed order: profiles,
        /// scales, parameters, messages, functions, statuses, external devices, configuration. The
        /// flags come from the last btnOPEN_Click.
        /// </summary>
        public void btnREAD_ALL_Click(object sender, EventArgs e)
        {
            if (!(Program.IsTKDM || Program.IsATDM))
                profilesEditor.DataLoad();            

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

            if (Program.IsATDM_MESS)
            {
                pageMess.DataLoad();
            }
            if (Program.IsATDM_FUNC)
            {
                funcEditor1.DataLoad();
            }
            if (Program.IsATDM_STAT)
            {
                statEditor1.DataLoad();
            }

            if (!(Program.IsTKDM || Program.IsATDM))
                externalDevices.DataLoad();

            if (Program.IsTKDM || Program.IsATDM)
            {
                configTKDM1.DataLoad();
            }
            log(Strings.Completed);            
        }

        /// <summary>
        /// Writes every supported section to the device, in the same section order as reading. A
        /// password is required unless the message feature is present.
        /// </summary>
        private void btnWRITE_ALL_Click(object sender, EventArgs e)
        {
            if (!(Program.IsATDM_MESS))
            {
                // An empty password turns the field pink and stops the write before anything is
                // sent.
                txPASS.BackColor = string.IsNullOrEmpty(txPASS.Text) ? Color.LightPink : Color.White;
                if (string.IsNullOrEmpty(txPASS.Text) && !Program.IsATDM_MESS)
                {
                    txPASS.Focus();
                    return;
                }
            }

            if (!(Program.IsTKDM || Program.IsATDM))
                profilesEditor.DataSave();            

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
                if (Program.IsATDM_STAT)
                {
                    statEditor1.DataSave();
                }
            }
            else
            {
                parametersEditor.save();                
            }

            if (!(Program.IsTKDM || Program.IsATDM))
                externalDevices.save();


            if (Program.IsTKDM || Program.IsATDM)
            {
                configTKDM1.save();
            }


            log(Strings.Completed);            
        }

        /// <summary>
        /// Sets the global detailed-logging flag that Write, Read and the device handlers test.
        /// </summary>
        private void ceLOGDETAIL_CheckedChanged(object sender, EventArgs e)
        {
            Program.LogDetailed = ceLOGDETAIL.Checked;
        }

        /// <summary>
        /// Stores the clicked item's Tag ("ru-RU" or "en-US", set in the designer) as Lang under
        /// the per-user registry key, starts a new copy of the program and exits. Any error is
        /// swallowed, and the program then keeps running.
        /// </summary>
        public void tsmiLANG_Click(object sender, EventArgs e)
        {
            try
            {
                var key = Registry.CurrentUser.OpenSubKey("Software\\TK\\DisplayConfigure", true);
                if (key == null) key = Registry.CurrentUser.CreateSubKey("Software\\TK\\DisplayConfigure");

                key.SetValue("Lang", (sender as ToolStripMenuItem).Tag as string);
                key.Flush();
                key.Close();
                Process.Start(Assembly.GetExecutingAssembly().Location);
                Application.Exit();
            }
            catch {  }
        }

        /// <summary>
        /// Same as tsmiLANG_Click with Russian fixed and no exception handling, so a registry error
        /// reaches the caller.
        /// </summary>
        public void SetLANG_RU()
        {
            var key = Registry.CurrentUser.OpenSubKey("Software\\TK\\DisplayConfigure", true);
            if (key == null) key = Registry.CurrentUser.CreateSubKey("Software\\TK\\DisplayConfigure");

            key.SetValue("Lang", "ru-RU" );
            key.Flush();
            key.Close();
            Process.Start(Assembly.GetExecutingAssembly().Location);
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

        /// <summary>
        /// timer1 starts disabled with a count of zero. Its interval is set to 500 ms here.
        /// </summary>
        private void InitializeTimer()
        {
            this.counter = 0;
            this.timer1.Interval = 500;
            this.timer1.Enabled = false;
        }
        /// <summary>
        /// Shows the count for three ticks ("... 1", "... 2", "... 3"). On the fourth tick the
        /// count is 3, which is greater than 2, so the timer stops and the count returns to 0.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (counter > 2)
            {
                timer1.Enabled = false;
                this.counter = 0;
            }
            else
            {
                counter++;
                labDEVICE_TYPE.Text = "Procedures Run: " + this.counter.ToString();
            }
        }

        private void ceAutoOpen_CheckedChanged(object sender, EventArgs e)
        {

        }

     
       

        private void pageMessage_Paint(object sender, PaintEventArgs e)
        {

        }


        /// <summary>
        /// The manual update runs only while a device is open and its serial is in 4120000 to
        /// 4129999.
        /// </summary>
        private void tsMenuItem_Upgrade_Click(object sender, EventArgs e)
        {
            if (Program.currentSerial >= 4120000 && Program.currentSerial < 4130000 && Program.IsDeviceOpen)
            {
                this.fwUpdater.TryToUpdateDevFw(UpdatesType.STABLE_FW, true, false);
            }
        }

        private void paramTKDM_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The timer is stopped before rescanning, so ticks cannot stack while enumeration runs.
        /// rescanCompleted starts it again.
        /// </summary>
        private void timerRESCAN_Tick(object sender, EventArgs e)
        {
            timerRESCAN.Stop();
            this.btnRESCAN_Click(null, null);
        }

        /// <summary>
        /// Clears the list and enumerates on a pool thread. rescanCompleted gets the result as a
        /// continuation.
        /// </summary>
        public void btnRESCAN_Click(object sender, EventArgs e)
        {
            lbDEVICES.Enabled = rgDTYPE.Enabled = false;
            lbDEVICES.Items.Clear();           
            // The lambda reads driver when the task runs, so it uses whichever driver is current
            // at that moment.
            Task<USBDeviceItem[]>.Factory.StartNew(() => driver.EnumDevices("GetNumberOfDevices")).ContinueWith(rescanCompleted);
        }

        /// <summary>
        /// Runs on a pool thread and moves all work to the UI thread with Invoke. It opens the
        /// first listed device when none is open, closes the open one when the list is empty or
        /// starts with another serial, and restarts the 500 ms timer.
        /// </summary>
        private void rescanCompleted(Task<USBDeviceItem[]> task)
        {
            // Set when the first listed serial differs from the open one. The open device is then
            // closed, and a later rescan opens the new one.
            bool bClose = false;
            this.Invoke(new Action(() =>
            {
                lbDEVICES.Enabled = btnRESCAN.Enabled = true;
                if (task.IsFaulted)
                {
                    // On failure the timer is not restarted, so polling stops until a rescan is
                    // started again.
                    XtraMessageBox.Show(Strings.FormatCantGetDevices + ": " + (task.Exception.InnerException ?? task.Exception).Message);
                }
                else
                {
                    if (task.Result != null && task.Result.Length != 0)
                    {
                        for (int i = 0; i < task.Result.Length; i++)
                        {
                            int currentDeviceSerial;
                            // Only numeric serials from 4000000 to 4129999 are listed. All others
                            // are skipped silently, which keeps the int.Parse calls in
                            // btnOPEN_Click and below from failing.
                            if (int.TryParse(task.Result[i].Serial, out currentDeviceSerial) && currentDeviceSerial >= 4000_000 && currentDeviceSerial < 4130_000)
                            {
                                lbDEVICES.Items.Add(task.Result[i].Serial);                            
                            }
                        }

                        if (lbDEVICES.Items.Count > 0)
                        {                              
                            // Only the first listed device is opened or compared; others appear in
                            // the list and are ignored.
                            lbDEVICES.SelectedIndex = 0;
                            if (!Program.IsDeviceOpen)
                            {
                                // The flag is set before the call, so btnOPEN_Click runs with the
                                // device already marked open.
                                Program.IsDeviceOpen = true;
                                btnOPEN_Click(null, null);
                            }
                            else
                            {
                                string serial = lbDEVICES.SelectedItem.ToString();
                                if (int.Parse(serial) != Program.currentSerial)
                                {
                                    bClose = true;
                                }
                            }


                        }
                    }
                    // The non-short-circuit | makes no difference here, since both sides are plain
                    // bools.
                    if (lbDEVICES.Items.Count == 0 | bClose)
                    {
                        this.labDEVICE_TYPE.Text = "";
                        if (Program.IsDeviceOpen)
                        {                            
                            btnCLOSE_Click(null, null);
                        }
                        rgDTYPE.Enabled = true;                        
                    }
                    this.timerRESCAN.Start();
                }
            }));
        }

        /// <summary>
        /// Turns a hex string into bytes, two characters per byte: "0A1F" gives {0x0A, 0x1F}. An
        /// odd length makes the last Substring throw, and a non-hex pair makes Convert.ToByte
        /// throw.
        /// </summary>
        public static byte[] StringToByteArray(string hex)
        {
            return Enumerable.Range(0, hex.Length)
                             .Where(x => x % 2 == 0)
                             .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                             .ToArray();
        }      
    }
}
