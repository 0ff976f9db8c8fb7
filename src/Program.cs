using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DisplayConfigure
{
    /// <summary>
    /// Starts the program and holds what the pages share about the display that is open.
    /// </summary>
    static class Program
    {
        internal static bool LogDetailed;
        internal static bool IsOLDDevice;
        internal static bool IsConfTabloDevice;
        internal static bool IsTKDM;
        internal static bool IsATDM;
        internal static bool IsATDM_MESS;
        internal static bool IsATDM_FUNC;
        internal static bool IsATDM_STAT;
        internal static bool IsDeviceOpen;
        internal static int currentSerial;
        internal static int currentDeviceVersion;
        /// <summary>Points of a calibration table: 100, or 17 on an old display.</summary>
        internal static int TARItemCount = 100;
        internal static string currentDeviceVersionText;

        [STAThread]
        static void Main()
        {
            // The language menu stores the culture here and restarts the program.
            var lang = Registry.CurrentUser.OpenSubKey("Software\\TK\\DisplayConfigure")?.GetValue("Lang") as string;
            if (!string.IsNullOrEmpty(lang))
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FMain());
        }
    }
}
