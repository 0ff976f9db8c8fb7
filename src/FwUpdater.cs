/*
 * Keeps local firmware images in step with an update server, and flashes a connected device by
 * running an external USB loader program. A one-shot timer sets an auto-update flag three seconds
 * after construction. Once ExecuteAsync has connected, it polls that flag and a manual-check flag
 * every second. An auto request downloads a newer server image without asking, and a manual
 * request asks first. Downloaded images are packed into a header-plus-binary .eraw layout and
 * stored under RELEASE subfolders next to the loader, and the same header is parsed back to list
 * them. TryToUpdateDevFw syncs, picks the newest local image by date, asks the user and runs the
 * loader on that file, while Dispose cancels the polling loop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DisplayConfigure
{
    public class FwUpdater : BaseControl
    {
        /// <summary>
        /// Created in the constructor, connected in ExecuteAsync, used by SynchroLocalFwWithServer
        /// to query and download, and released in Dispose.
        /// </summary>
        FwUpdateServerInteraction ServerWork;
        /// <summary>
        /// Only Dispose cancels this token, and cancelling it ends the ExecuteAsync polling loop.
        /// </summary>
        private CancellationTokenSource FwUpdateClientCancToken = new CancellationTokenSource();
        /// <summary>
        /// Folder that holds the loader executable; all firmware is stored and read under its
        /// RELEASE subfolder.
        /// </summary>
        private string DevsUpdatesDir;
        /// <summary>
        /// Re-entry guard for SynchroLocalFwWithServer: while it is true, further calls return
        /// false without contacting the server.
        /// </summary>
        private bool fwUpdateWork;
        /// <summary>
        /// The start timer sets this flag, and the ExecuteAsync loop clears it before syncing, so
        /// each request runs once.
        /// </summary>
        private bool isNeedAutoUpdate;
        /// <summary>
        /// CheckFwUpdateOnServer sets this flag and the loop clears it the same way; if an auto
        /// request is pending in the same pass, the auto request runs first and this one waits for
        /// the next one-second tick.
        /// </summary>
        private bool isNeedManualUpdate;
        private FMain windowOwner;
        private string UsbFwLoaderFile;
        private System.Timers.Timer timerStart;
        /// <summary>
        /// Wraps canCloseFunc, which accepts any dialog result.
        /// </summary>
        Predicate<DialogResult> predicate = new Predicate<DialogResult>(canCloseFunc);



#region Объявление

        internal FwUpdater(string UsbFwLoaderFile, FMain windowOwner)
        {

            ServerWork = new FwUpdateServerInteraction();
            // The storage folder is the loader's own folder, so a loader at C:\Tools\loader.exe
            // gives C:\Tools.
            DevsUpdatesDir = Path.GetDirectoryName(UsbFwLoaderFile);
            this.windowOwner = windowOwner;
            fwUpdateWork = false;
            isNeedAutoUpdate = false;
            isNeedManualUpdate = false;
            this.UsbFwLoaderFile = UsbFwLoaderFile;

            // Enabled true starts the timer here, and AutoReset false makes it fire only once,
            // 3000 ms after construction, which schedules the first automatic sync.
            timerStart = new System.Timers.Timer()
            {
                Enabled = true,
                Interval = 3000,
                AutoReset = false
            };

            timerStart.Elapsed += OnFwUpdateTimerElapsed;
        }

        /// <summary>
        /// Only signals cancellation; the ExecuteAsync loop stops at its next Task.Delay, and the
        /// server client is then disposed.
        /// </summary>
        public void Dispose()
        {
            FwUpdateClientCancToken.Cancel();
            ServerWork.Dispose();
        }

        /// <summary>
        /// Only raises a flag; the check itself runs on the next pass of the ExecuteAsync loop,
        /// with a prompt before any download.
        /// </summary>
        internal void CheckFwUpdateOnServer()
        {
            isNeedManualUpdate = true;
        }

        /// <summary>
        /// Runs until Dispose cancels the token; if the server connection fails, the task completes
        /// at once and no flag is ever serviced.
        /// </summary>
        internal async Task ExecuteAsync()
        {
            var cancToken = FwUpdateClientCancToken.Token;

            await ServerWork.TryConnectToServer();

            try
            {
                if (await ServerWork.TryConnectToServer())
                { 
                    while (!cancToken.IsCancellationRequested)
                    {
                        if (isNeedAutoUpdate)
                        {
                            isNeedAutoUpdate = false;
                            // On the auto path, isAutoCheck true downloads a newer server image
                            // without a prompt; the fixed version string only supplies its first
                            // four characters as the folder prefix.
                            await SynchroLocalFwWithServer(UpdatesType.STABLE_FW, "ATDM-00.00", true);
                        }
                        else if (isNeedManualUpdate)
                        {
                            isNeedManualUpdate = false;
                            await SynchroLocalFwWithServer(UpdatesType.STABLE_FW, "ATDM-00.00", false);
                        }

                        // Cancellation makes Task.Delay throw TaskCanceledException, which is
                        // caught below, so Dispose ends the task without an error.
                        await Task.Delay(1000, cancToken);
                    }
                }
                else
                {
                }
            }
            catch (TaskCanceledException)
            {
            }          
        }

        #endregion

        #region Обновление

        /// <summary>
        /// Returns true once the loader process has started, whatever its exit code; returns false
        /// when no local image exists, the user declines, or the image or loader file is missing.
        /// </summary>
        internal async Task<bool> TryToUpdateDevFw(UpdatesType type, bool isManual, bool isLoader)
        {
            bool isUpdateFwWasStarted = false;
            string CurrDevVer;

            // In loader mode a fixed version string is used instead of the one held by Program;
            // either way, only its first four characters select the firmware folder.
            if (!isLoader)
                CurrDevVer = Program.currentDeviceVersionText;
            else
                CurrDevVer = "ATDM-01.00";

            // Downloads any newer server image first, without a prompt, so the local lookup below
            // can see it; this sync always asks for STABLE_FW, whatever type was passed in.
            await SynchroLocalFwWithServer(UpdatesType.STABLE_FW, CurrDevVer, true);

            var latestLocalFw = getLatestLocalFw(getFwPref(CurrDevVer), type);
            if (latestLocalFw != null)
            {
                // IsVerNewest decides between offering an upgrade and warning about an equal or
                // older image, and only manual calls get the warning; an automatic call on an
                // equal or older image leaves result at No and does nothing.
                var isVerNewest = new DeviceFirmware(CurrDevVer).IsVerNewest(latestLocalFw.fwVersion);
                DialogResult result = DialogResult.No;
                if (isVerNewest)
                {
                    if (!isLoader)
                    {
                        result = MessageBox.Show(windowOwner, $"Обновить устройство на новую стабильную микропрограмму " + latestLocalFw.fwVersion.sourceVersion + "?", "Обновление микропрограммы", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    }
                    else
                    {
                        result = MessageBox.Show(windowOwner, $"Обновить прошивку устройства?", "устройство находится в режиме загрузчика.", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    }
                }
                else
                {
                    if (isManual)
                    {
                        result = MessageBox.Show(windowOwner, $"Стабильная микропрограмма (" + latestLocalFw.fwVersion.sourceVersion + $") имеет такую же или меньшую версию чем в устройстве (" + CurrDevVer + "). \r\n Продолжить?", "Обновление микропрограммы на меньшую версию", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    }
                }

                if (result == DialogResult.Yes)
                { 
                    //проверяем существует ли файл
                    var fileName = Path.Combine(latestLocalFw.filePath, latestLocalFw.fileName);
                    if (File.Exists(fileName))
                    {
                        //проверяем наличие основного файлоаа загрузки
                        if (File.Exists(UsbFwLoaderFile))
                        {
                            // An open device is closed through the main form's close-button
                            // handler before the loader runs.
                            if (Program.IsDeviceOpen)
                            {
                                windowOwner.btnCLOSE_Click(null, null);
                            }

                            var p = new Process();
                            p.StartInfo.FileName = UsbFwLoaderFile;
                            // The image path is quoted so paths with spaces stay one argument; the
                            // other switches go to the loader as they are.
                            p.StartInfo.Arguments = "\"" + fileName + "\" \"-autowrite\" \"-disableftdi\" \"-autoclose\" \"-startapp\"";
                            p.Start();
                            isUpdateFwWasStarted = true;
                            // WaitForExit blocks the calling thread until the loader quits, with
                            // no timeout.
                            p.WaitForExit();

                            // Only exit code 1 counts as success and is logged; any other code is
                            // passed over, but the method still returns true.
                            if (p.ExitCode == 1)
                            {
                                windowOwner.log("Обновление микропрограммы завершено");
                            }
                            else
                            {
                                //ошибка обновления
                            }
                            p.Dispose();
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
        /// <summary>
        /// Shows the loader-mode question with a temporary screen-sized form as owner and disposes
        /// the form right after; the answer leaves the result unchanged, and it is false on every
        /// path.
        /// </summary>
        internal async Task<bool> TryToUpdateDevFw(UpdatesType type, string CurrDevVer, bool isManual)
        {
            bool isUpdateFwWasStarted = false;


            Form ownerForm = new Form();
            // Устанавливаем размер экземпляра по размеру текущего экрана
            ownerForm.Size = Screen.PrimaryScreen.Bounds.Size;
            ownerForm.BringToFront();

            DialogResult result = DialogResult.No;
            result = MessageBox.Show(ownerForm, $"Обновить прошивку устройства?", "устройство находится в режиме загрузчика.", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            ownerForm.Dispose();

            if (result == DialogResult.Yes)
            {
            }
            else
            {
            }

            return isUpdateFwWasStarted;
        }

        /// <summary>
        /// Launches the loader the same way as TryToUpdateDevFw, but without closing the device or
        /// logging; returns true if the process started, otherwise the flag passed in.
        /// </summary>
        private bool UpdateFwWithLoaderMode(bool isUpdateFwWasStarted, FirmwareHeader latestLocalFw)
        {
            //проверяем существует ли файл
            var fileName = Path.Combine(latestLocalFw.filePath, latestLocalFw.fileName);
            if (File.Exists(fileName))
            {
                //проверяем наличие основного файлоаа загрузки
                if (File.Exists(UsbFwLoaderFile))
                {
                    var p = new Process();
                    p.StartInfo.FileName = UsbFwLoaderFile;
                    p.StartInfo.Arguments = "\"" + fileName + "\" \"-autowrite\" \"-disableftdi\" \"-autoclose\" \"-startapp\"";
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
                    p.Dispose();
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
        /// <summary>
        /// Accepts every dialog result.
        /// </summary>
        private static bool canCloseFunc(DialogResult parameter)
        {
            return true;
        }

        /// <summary>
        /// Builds the .eraw image. It starts with a 4-byte size word with bit 31 set, a 2-byte CRC
        /// slot at offset 4 and a 2-byte version length at offset 6. Next come the ASCII version at
        /// offset 8, a 2-byte date length and the ASCII date, then the binary.
        /// getLocalAvailableVersions reads these same offsets back.
        /// </summary>
        internal byte[] MakeErawFileContent(FirmwareHeader fwFileHeader)
        {
            var  byteList = new List<byte>();
            DateTime dt = new DateTime(1970, 1, 1);
            // fwDate counts seconds from the Unix epoch; with invariant culture, the fixed
            // "dd.MM.yyyy HH:mm:ss" pattern always yields 19 characters.
            dt = dt.AddSeconds(fwFileHeader.fwDate);

            string fwDate = dt.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);


            /*hdr_size[1].reserv[3]*/
            byteList.AddRange(BitConverter.GetBytes((uint)(10 + fwFileHeader.fwVersion.sourceVersion.Length + fwDate.Length + fwFileHeader.fwSize) | 0x80000000));
            /*hdr_crc_16[1]*/
            byteList.AddRange(BitConverter.GetBytes((ushort)0));
            /*version_len[1]*/
            byteList.AddRange(BitConverter.GetBytes((ushort)fwFileHeader.fwVersion.sourceVersion.Length));
            /*firmware_version*/
            byteList.AddRange(Encoding.ASCII.GetBytes(fwFileHeader.fwVersion.sourceVersion));
            /*update_date_len[1]*/
            byteList.AddRange(BitConverter.GetBytes((ushort)fwDate.Length));
            /*update_date*/
            byteList.AddRange(Encoding.ASCII.GetBytes(fwDate));
            /*fw_bin*/
            byteList.AddRange(fwFileHeader.fwBinData);

            byte[] arrayFwFile = byteList.ToArray();
            // The checksum covers the whole file while the CRC slot still holds zero, and is then
            // written at offset 4, so a reader verifying it must zero those two bytes first.
            ushort checkSumm = CRC.cheksumm(arrayFwFile, (ushort)arrayFwFile.Length);

            Array.Copy(BitConverter.GetBytes(checkSumm), 0, arrayFwFile, 4, 2); // Запись байтов контрольной суммы

            return arrayFwFile;
        }
        #endregion

        /// <summary>
        /// Throws ArgumentOutOfRangeException for strings shorter than four characters;
        /// "ATDM-00.00" gives "ATDM".
        /// </summary>
        public string getFwPref(string devVer)
        {
            return devVer.Substring(0, 4);
        }

        /// <summary>
        /// Runs on a thread-pool thread and only sets the flag that the ExecuteAsync loop polls, so
        /// the sync itself runs in that loop.
        /// </summary>
        private async void OnFwUpdateTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                timerStart.Stop();
                isNeedAutoUpdate = true;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Picks the image with the largest fwDate; because the test uses &gt;=, the last of
        /// several equal dates in directory order wins. Returns null when the folder holds no
        /// readable image.
        /// </summary>
        private FirmwareHeader getLatestLocalFw(string verPref, UpdatesType type)
        {
            List<FirmwareHeader> localVersions = getLocalAvailableVersions(verPref, type);
            FirmwareHeader latestfirmwareHeader = localVersions.FirstOrDefault();
            if (latestfirmwareHeader != null)
            {
                foreach (var localFw in localVersions)
                {
                    if (localFw.fwDate >= latestfirmwareHeader.fwDate)
                    {
                        latestfirmwareHeader = localFw;
                    }
                }
            }

            return latestfirmwareHeader;
        }

        /// <summary>
        /// Returns true only when a server image that matches no local header was downloaded and
        /// saved. Any exception is swallowed, and the guard flag is still cleared afterwards.
        /// </summary>
        private async Task<bool> SynchroLocalFwWithServer(UpdatesType type, string CurrDevVer, bool isAutoCheck)
        {
            bool retval = false;
            // The server is always queried with serial number 0.
            uint serialNumber = 0;
            if (!fwUpdateWork)
            {
                fwUpdateWork = true;
                try
                {
                    var devFwPref = getFwPref(CurrDevVer);

                    var LocalFWHeaders = getLocalAvailableVersions(devFwPref, type);

                    //------------------------------------------------------------
                    var RemoteFwHeader = await ServerWork.getAvalebleVerOnServer(devFwPref, type, serialNumber, devFwPref);
                    //------------------------------------------------------------
                    if (RemoteFwHeader != null)
                    {
                        //------------------------------------------------------------
                        FirmwareHeader sameLocalFw = null;

                        foreach (var localFw in LocalFWHeaders)
                        {
                            // If any local header compares equal to the server header with ==,
                            // nothing is downloaded.
                            if (localFw == RemoteFwHeader)
                            {
                                sameLocalFw = localFw;
                                break;
                            }
                        }

                        if (sameLocalFw == null)
                        {

                            var result = DialogResult.Yes;
                            // Automatic checks keep the preset Yes and download silently; only
                            // manual checks ask.
                            if (!isAutoCheck)
                            {
                                result = MessageBox.Show(windowOwner, $"Доступно обновление микропрограммы " + RemoteFwHeader.fwVersion.sourceVersion + ". Загрузить?", "Доступно обновление микропрограммы", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            }

                            if (result == DialogResult.Yes)
                            {
                                //------------------------------------------------------------
                                if (await ServerWork.LoadFwFromServer(RemoteFwHeader, serialNumber))
                                {
                                    //сохранение обновления
                                    if (saveNewFwFile(RemoteFwHeader))
                                    {
                                        retval = true;
                                    }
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
                catch (Exception ex)
                {
                    //обновление не осуществлено. 
                }
                // This runs after both success and the catch-all, so the guard is released on
                // every path through the try.
                fwUpdateWork = false;
            }  
            return retval;
        }

        /// <summary>
        /// Deletes every .eraw file in the header's folder except the one the header names,
        /// creating the folder if it is missing; does nothing when either path part is empty.
        /// </summary>
        private void dellOldFwFiles(FirmwareHeader remoteFwHeader)
        {
            if (!string.IsNullOrEmpty(remoteFwHeader.filePath) && !string.IsNullOrEmpty(remoteFwHeader.fileName))
            {
                var dirInfo = Directory.CreateDirectory(remoteFwHeader.filePath);
                var files = dirInfo.GetFiles("*.eraw");
                foreach (var file in files)
                {
                    if (file.Name != remoteFwHeader.fileName)
                    {
                        if (Path.GetExtension(file.FullName) == ".eraw")
                        {
                            File.Delete(file.FullName);
                        }
                    }
                }
            }
            else
            {
                //файл не существует
            }
        }        
        /// <summary>
        /// Stores the downloaded image as RELEASE\deviceClass\fileName and records that folder in
        /// filePath. Returns false on missing data, a path outside RELEASE or any write error.
        /// getLocalAvailableVersions reads RELEASE\prefix, so a saved image is listed only when
        /// deviceClass equals the four-character prefix.
        /// </summary>
        private bool saveNewFwFile(FirmwareHeader fileheader)
        {
            if (fileheader != null && fileheader.fwBinData != null && !string.IsNullOrEmpty(fileheader.fileName))
            {
                try
                {
                    
                    var releaseDir = Path.GetFullPath(Path.Combine(DevsUpdatesDir, "RELEASE"));
                    var classDir = Path.Combine(DevsUpdatesDir, "RELEASE", fileheader.fwVersion.deviceClass);
                    var targetFile = Path.GetFullPath(Path.Combine(classDir, fileheader.fileName));
                    // Both the folder and the final file must resolve inside RELEASE, so a
                    // deviceClass or fileName with ".." or a rooted path is refused; an empty
                    // deviceClass makes classDir equal RELEASE itself, which fails because of the
                    // trailing separator.
                    if (!isInsideFolder(releaseDir, Path.GetFullPath(classDir)) || !isInsideFolder(releaseDir, targetFile))
                        return false;
                    fileheader.filePath = classDir;
                    // WriteAllBytes creates no folders, so a missing class folder throws and ends
                    // in the catch with false.
                    File.WriteAllBytes(targetFile, MakeErawFileContent(fileheader));
                    return true;
                }
                catch (Exception ex)
                {
                    
                }
            }
            return false;
        }

        /// <summary>
        /// Appending one separator to the base keeps a sibling such as RELEASE2 from passing as
        /// inside RELEASE; the comparison ignores case.
        /// </summary>
        private static bool isInsideFolder(string baseDir, string fullPath)
        {
            var root = baseDir.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Lists every parsable .eraw file in RELEASE\prefix, creating the folder if it is absent;
        /// unreadable or malformed files are skipped silently, and a folder error yields an empty
        /// list.
        /// </summary>
        private List<FirmwareHeader> getLocalAvailableVersions(string devFwPref, UpdatesType type)
        {
            List<FirmwareHeader> localFirmwareHeaders = new List<FirmwareHeader>();
            try
            {
                
                var fwFilesPath = Path.Combine(DevsUpdatesDir, "RELEASE", devFwPref);
                var dirInfo = Directory.CreateDirectory(fwFilesPath);
                var Files = dirInfo.GetFiles("*.eraw");
                foreach (var file in Files)
                {
                    try
                    {
                        using (var read = File.OpenRead(file.FullName))
                        {
                            // Only the first 100 bytes are read, and files of 100 bytes or fewer
                            // are skipped.
                            if (read.Length > 100)
                            {
                                var bytes = new Byte[100];
                                read.Read(bytes, 0, bytes.Length);
                                //версия
                                Int16 verLeng = BitConverter.ToInt16(bytes, 6);
                                // Both lengths are capped at 20, so the header fields end by
                                // offset 10 + 20 + 20 = 50, inside the 100-byte buffer.
                                if (!(verLeng > 20))
                                {
                                    //дата
                                    Int16 DateLeng = BitConverter.ToInt16(bytes, 8 + verLeng);

                                    if (!(DateLeng > 20))
                                    {
                                        string Date = Encoding.ASCII.GetString(bytes, 10 + verLeng, DateLeng).Trim('\0');
                                        DateTime time = DateTime.ParseExact(Date, "dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                                        // Turns the stored date back into Unix seconds, the
                                        // reverse of MakeErawFileContent; a date that doesn't
                                        // match the pattern throws, and the file is skipped.
                                        long epoch = (long)(time - new DateTime(1970, 1, 1)).TotalSeconds;

                                        // The binary size is the file length minus the header: a
                                        // 1039-byte file with a 10-character version and a
                                        // 19-character date gives 1000.
                                        localFirmwareHeaders.Add(new FirmwareHeader(fwFilesPath, Encoding.ASCII.GetString(bytes, 8, verLeng), (int)read.Length - (10 + verLeng + DateLeng), type, (uint)epoch));
                                    }
                                }
                            }
                            else
                            {
                                //файл слишком маленький
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        //файл не прочитан
                    }
                }
            }
            catch (Exception ex)
            {
                //проблемы при обработке файлов
            }
            return localFirmwareHeaders;
        }


    }

}
