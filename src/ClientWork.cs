using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using import;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Reflection.Emit;
using System.Timers;
using USBDevices.USBModus.v3;

namespace DisplayConfigure
{
    public class FwUpdater : BaseControl
    {
        FwUpdateServerInteraction ServerWork = new FwUpdateServerInteraction();

        CancellationTokenSource FwUpdateClientCancToken = new CancellationTokenSource();

        string DevsUpdatesDir;
        bool fwUpdateWork = false;
        bool isNeedAutoUpdate = false;
        bool isNeedManualUpdate = false;
        FMain windowOwner;

        Predicate<DialogResult> predicate = canCloseFunc;

        string UsbFwLoaderFile = null;

        System.Timers.Timer timerStart = null;


        internal FwUpdater(string UsbFwLoaderFile, FMain windowOwner)
        {
            DevsUpdatesDir = Path.GetDirectoryName(UsbFwLoaderFile);
            this.windowOwner = windowOwner;
            fwUpdateWork = false;
            isNeedAutoUpdate = false;
            isNeedManualUpdate = false;
            this.UsbFwLoaderFile = UsbFwLoaderFile;


            this.timerStart = new System.Timers.Timer
            {
                Enabled = true,
                Interval = 3000,
                AutoReset = false
            };
            this.timerStart.Elapsed += OnFwUpdateTimerElapsed;
        }

        public void Dispose()
        {
            FwUpdateClientCancToken.Cancel();
            this.ServerWork.Dispose();
        }

        internal void CheckFwUpdateOnServer()
        {
            isNeedManualUpdate = true;
        }

        internal async Task ExecuteAsync()
        {
            CancellationToken cancToken = FwUpdateClientCancToken.Token;
            Ping ping = new Ping();

            await ServerWork.TryConnectToServer();



            try
            {
                if (await ServerWork.TryConnectToServer())
                {
                    while (!cancToken.IsCancellationRequested)
                    {
                        if (isNeedAutoUpdate)
                        {
                            await SynchroLocalFwWithServer(UpdatesType.STABLE_FW, "ATDM-00.00", true);
                        }
                        else if (isNeedManualUpdate)
                        {
                            await SynchroLocalFwWithServer(UpdatesType.STABLE_FW, "ATDM-00.00", false);
                        }

                        isNeedAutoUpdate = false;
                        isNeedManualUpdate = false;

                        await Task.Delay(1000, cancToken);
                    }
                }
                else
                {
                }
            }
            catch (TaskCanceledException)
            { }
        }

        internal async Task<bool> TryToUpdateDevFw(UpdatesType type, bool isManual, bool isLoader)
        {
            bool isUpdateFwWasStarted = false;
            string CurrDevVer;
            if (!isLoader)
                CurrDevVer = Program.tempVersion;
            else
                CurrDevVer = "ATDM-01.00";
            await SynchroLocalFwWithServer(UpdatesType.STABLE_FW, CurrDevVer, true);
            FirmwareHeader latestLocalFw = getLatestLocalFw(getFwPref(CurrDevVer), type);

            if (latestLocalFw != null)
            {
                bool isVerNewest = new DeviceFirmware(CurrDevVer).IsVerNewest(latestLocalFw.fwVersion);
                DialogResult result = DialogResult.No;

                if (isVerNewest)
                {
                    if (!isLoader)
                    {
                        result = MessageBox.Show(windowOwner, $"Обновить устройство на новую стабильную микропрограмму {latestLocalFw.fwVersion.sourceVersion}?", "Обновление микропрограммы", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    }
                    else
                    {
                        result = MessageBox.Show(windowOwner, "Обновить прошивку устройства?", "устройство находится в режиме загрузчика.", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    }
                }
                else
                {
                    if (isManual)
                    {
                        result = MessageBox.Show(windowOwner, $"Стабильная микропрограмма ({latestLocalFw.fwVersion.sourceVersion}) имеет такую же или меньшую версию чем в устройстве ({CurrDevVer}). \r\n Продолжить?", "Обновление микропрограммы на меньшую версию", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    }
                }

                if (result == DialogResult.Yes)
                {
                    //проверяем существует ли файл
                    string fileName = Path.Combine(latestLocalFw.filePath, latestLocalFw.fileName);

                    if (File.Exists(fileName))
                    {
                        //проверяем наличие основного файлоаа загрузки
                        if (File.Exists(UsbFwLoaderFile))
                        {
                            if (Program.IsDeviceOpen)
                            {
                                windowOwner.btnCLOSE_Click(null, null);
                            }


                            Process p = new Process();
                            p.StartInfo.FileName = UsbFwLoaderFile;
                            p.StartInfo.Arguments = $"\"{fileName}\" \"-autowrite\" \"-disableftdi\" \"-autoclose\" \"-startapp\"";
                            p.Start();

                            isUpdateFwWasStarted = true;
                            p.WaitForExit();

                            if (p.ExitCode == 1)
                            {
                                windowOwner.log("Обновление микропрограммы завершено");
                            }
                            else
                            {
                                //ошибка обновления
                            }
                        }
                        else
                        {
                            //Нет основного файла загрузки
                        }
                    }
                    else
                    {
                        //файл не существует
                    }
                }
            }
            else
            {
                //файлов обновлений не найдено
            }

            return isUpdateFwWasStarted;
        }
        internal async Task<bool> TryToUpdateDevFw(UpdatesType type, string CurrDevVer, bool isManual)
        {
            bool isUpdateFwWasStarted = false;


            Form ifrm1 = new Form();
            ifrm1.Size = Screen.PrimaryScreen.Bounds.Size;
            ifrm1.BringToFront();

            DialogResult result = DialogResult.No;
            result = MessageBox.Show(ifrm1, "Обновить прошивку устройства?", "устройство находится в режиме загрузчика.", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            { }
            else
            {
            }


            return isUpdateFwWasStarted;
        }


        bool UpdateFwWithLoaderMode(bool isUpdateFwWasStarted, FirmwareHeader latestLocalFw)
        {
            //проверяем существует ли файл
            string fileName = Path.Combine(latestLocalFw.filePath, latestLocalFw.fileName);

            if (File.Exists(fileName))
            {
                //проверяем наличие основного файлоаа загрузки
                if (File.Exists(UsbFwLoaderFile))
                {
                    Process p = new Process();
                    p.StartInfo.FileName = UsbFwLoaderFile;
                    p.StartInfo.Arguments = $"\"{fileName}\" \"-autowrite\" \"-disableftdi\" \"-autoclose\" \"-startapp\"";
                    p.Start();

                    isUpdateFwWasStarted = true;
                    p.WaitForExit();

                    if (p.ExitCode == 1)
                    {
                    }
                    else
                    {
                        //ошибка обновления
                    }
                }
                else
                {
                    //Нет основного файла загрузки
                }
            }
            else
            {
                //файл не существует
            }

            return isUpdateFwWasStarted;
        }

        private static bool canCloseFunc(DialogResult parameter)
        {
            return true;
        }

        internal byte[] MakeErawFileContent(FirmwareHeader fwFileHeader)
        {
            List<byte> FwFullContent = new List<byte>();

            DateTime fleDate = new DateTime(1970, 1, 1);
            fleDate = fleDate.AddSeconds(fwFileHeader.fwDate);
            string fildTime = fleDate.ToString("dd.MM.yyyy HH:mm:ss");

            /*hdr_size[1].reserv[3]*/
            FwFullContent.AddRange(BitConverter.GetBytes((UInt32)(0x0A + fwFileHeader.fwVersion.sourceVersion.Length + fildTime.Length + fwFileHeader.fwSize | 0x80000000)));

            /*hdr_crc_16[1]*/
            FwFullContent.AddRange(new byte[2]);

            /*version_len[1]*/
            FwFullContent.AddRange(BitConverter.GetBytes((UInt16)fwFileHeader.fwVersion.sourceVersion.Length));

            /*firmware_version*/
            FwFullContent.AddRange(Encoding.ASCII.GetBytes(fwFileHeader.fwVersion.sourceVersion));

            /*update_date_len[1]*/
            FwFullContent.AddRange(BitConverter.GetBytes((UInt16)fildTime.Length));

            /*update_date*/
            FwFullContent.AddRange(Encoding.ASCII.GetBytes(fildTime));

            /*fw_bin*/
            FwFullContent.AddRange(fwFileHeader.fwBinData);


            byte[] FwArray = FwFullContent.ToArray();

            UInt16 fldCRCStatic = CRC.cheksumm(FwArray, (UInt16)FwArray.Length);

            Array.Copy(BitConverter.GetBytes(fldCRCStatic), 0, FwArray, 4, 2);

            return FwArray;
        }

        public string getFwPref(string devVer)
        {
            return devVer.Substring(0, 4);
        }

        private async void OnFwUpdateTimerElapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                timerStart.Stop();
                this.isNeedAutoUpdate = true;
            }
            catch
            { }
        }







        private FirmwareHeader getLatestLocalFw(string verPref, UpdatesType type)
        {
            List<FirmwareHeader> LocalFWHeaders = getLocalAvailableVersions(verPref, type);

            FirmwareHeader latestLocalFw = LocalFWHeaders.FirstOrDefault();

            if (latestLocalFw != default(FirmwareHeader))
            {
                foreach (var item in LocalFWHeaders)
                {
                    if (!(item.fwDate < latestLocalFw.fwDate))
                    {
                        latestLocalFw = item;
                    }
                }
            }

            return latestLocalFw;

        }

        private async Task<bool> SynchroLocalFwWithServer(UpdatesType type, string CurrDevVer, bool isAutoCheck)
        {
            bool retval = false;

            UInt32 serialNumber = 0;

            if (!fwUpdateWork)
            {
                fwUpdateWork = true;
                try
                {
                    string devFwPref = getFwPref(CurrDevVer);
                    List<FirmwareHeader> LocalFWHeaders = getLocalAvailableVersions(devFwPref, type);


                    //------------------------------------------------------------
                    FirmwareHeader RemoteFwHeader = await ServerWork.getAvalebleVerOnServer(devFwPref, type, serialNumber, devFwPref);
                    //------------------------------------------------------------

                    if (RemoteFwHeader != default(FirmwareHeader))
                    {
                        //------------------------------------------------------------
                        FirmwareHeader latestFw = null;

                        foreach (FirmwareHeader item in LocalFWHeaders)
                        {
                            if (item == RemoteFwHeader)
                            {
                                latestFw = item;
                                break;
                            }
                        }

                        if (latestFw == default(FirmwareHeader))
                        {

                            DialogResult result = DialogResult.Yes;
                            if (!isAutoCheck)
                            {
                                result = MessageBox.Show(windowOwner,
                                        $"Доступно обновление микропрограммы {RemoteFwHeader.fwVersion.sourceVersion}. Загрузить?",
                                        "Доступно обновление микропрограммы",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1);
                            }

                            if (result == DialogResult.Yes)
                            {
                                //------------------------------------------------------------
                                if (await ServerWork.LoadFwFromServer(RemoteFwHeader, serialNumber))
                                {
                                    if (saveNewFwFile(RemoteFwHeader))
                                        retval = true;
                                }
                                else
                                {
                                }

                                //------------------------------------------------------------
                            }
                            else
                            {
                                //! обновление прервано
                            }
                        }
                        else
                        {
                            //обновление не нужно
                        }
                        //------------------------------------------------------------
                    }
                    else
                    {
                        //обновление не осуществлено. не удалось связаться с сервером.
                    }
                }
                catch (Exception)
                {
                    //обновление не осуществлено. 
                }
            }
            this.fwUpdateWork = false;
            return retval;
        }

        private void dellOldFwFiles(FirmwareHeader remoteFwHeader)
        {
            if (!string.IsNullOrEmpty(remoteFwHeader.filePath) && !string.IsNullOrEmpty(remoteFwHeader.fileName))
            {

                DirectoryInfo directory = Directory.CreateDirectory(remoteFwHeader.filePath);
                FileInfo[] Files = directory.GetFiles("*.eraw");

                foreach (FileInfo file in Files)
                {
                    if (file.Name != remoteFwHeader.fileName)
                    {
                        {
                            switch (Path.GetExtension(file.FullName))
                            {
                                case ".eraw":
                                    {
                                        File.Delete(file.FullName);
                                    }
                                    break;

                                default:
                                    {
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            else
            {
                //файл не существует
            }
        }

        private bool saveNewFwFile(FirmwareHeader fileheader)
        {
            if (fileheader != default(FirmwareHeader) && fileheader.fwBinData != null && !string.IsNullOrEmpty(fileheader.fileName))
            {
                try
                {
                    fileheader.filePath = Path.Combine(DevsUpdatesDir, "RELEASE", fileheader.fwVersion.deviceClass);

                    string releaseDir = Path.GetFullPath(Path.Combine(DevsUpdatesDir, "RELEASE")).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                    string targetFile = Path.GetFullPath(Path.Combine(fileheader.filePath, fileheader.fileName));

                    if (!targetFile.StartsWith(releaseDir, StringComparison.OrdinalIgnoreCase))
                        return false;

                    File.WriteAllBytes(targetFile, MakeErawFileContent(fileheader));

                    return true;
                }
                catch (Exception)
                {
                }
            }

            return false;
        }
        private List<FirmwareHeader> getLocalAvailableVersions(string devFwPref, UpdatesType type)
        {
            List<FirmwareHeader> FWHeaders = new List<FirmwareHeader>();

            try
            {
                string fldName = Path.Combine(DevsUpdatesDir, "RELEASE", devFwPref);
                DirectoryInfo directory = Directory.CreateDirectory(fldName);
                FileInfo[] filesInDir = directory.GetFiles($"*.eraw");

                foreach (var fullName in filesInDir)
                {
                    using (FileStream fileStream = File.OpenRead(fullName.FullName))
                    {
                        if (fileStream.Length > 100)
                        {
                            byte[] preDataBuffer;

                            preDataBuffer = new byte[100];

                            fileStream.Read(preDataBuffer, 0, preDataBuffer.Length);

                            //версия
                            Int16 verLen = BitConverter.ToInt16(preDataBuffer, 6);
                            if (verLen <= 20)
                            {
                                //дата
                                Int16 dateLen = BitConverter.ToInt16(preDataBuffer, 8 + verLen);
                                if (dateLen <= 20)
                                {
                                    string datestr = Encoding.ASCII.GetString(preDataBuffer, 10 + verLen, dateLen).Trim('\0');
                                    DateTime docDate = DateTime.Parse(datestr);
                                    Int64 docDateSec = (Int64)((docDate - new DateTime(1970, 1, 1)).TotalSeconds);

                                    FWHeaders.Add(new FirmwareHeader(fldName, Encoding.ASCII.GetString(preDataBuffer, 8, verLen), (int)(fileStream.Length - (10 + verLen + dateLen)), type, (UInt32)docDateSec));
                                }
                            }
                        }
                        else
                        { }
                    }
                }
            }
            catch (Exception)
            { }
            return FWHeaders;
        }
    }

    class FirmwareHeader
    {
        internal string filePath
        {
            get; set;
        }
        internal string fileName
        {
            get; set;
        }
        internal DeviceFirmware fwVersion
        {
            get;
        }
        internal int fwSize
        {
            get;
        }
        internal UInt32 fwDate
        {
            get;
        }
        internal UpdatesType type
        {
            get;
        }

        internal byte[] fwBinData
        {
            get; set;
        }

        internal FirmwareHeader(string filePath, string version, int fwSize, UpdatesType type, UInt32 fwDate)
        {
            this.filePath = filePath;
            this.fileName = version + ".eraw";
            this.fwVersion = new DeviceFirmware(version);
            this.fwSize = fwSize;
            this.fwDate = fwDate;
            this.fwBinData = null;
            this.type = type;
        }

        public static bool operator ==(FirmwareHeader obj1, FirmwareHeader obj2)
        {
            if (((object)obj1) == null || ((object)obj2) == null)
            {
                if (((object)obj1) == null && ((object)obj2) == null)
                {
                    return true;
                }
                return false;
            }
            if (obj1.fwSize == obj2.fwSize && obj1.fwDate == obj2.fwDate && obj1.fwVersion.sourceVersion == obj2.fwVersion.sourceVersion)
                return true;
            return false;
        }

        public static bool operator !=(FirmwareHeader obj1, FirmwareHeader obj2)
        {
            if (((object)obj1) == null || ((object)obj2) == null)
            {
                if (((object)obj1) == null && ((object)obj2) == null)
                {
                    return false;
                }
                return true;
            }


            if (obj1.fwSize == obj2.fwSize && obj1.fwDate == obj2.fwDate && obj1.fwVersion.sourceVersion == obj2.fwVersion.sourceVersion)
                return false;
            return true;
        }
    }
}
