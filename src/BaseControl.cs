/*
 * Gives display-configuration controls shared access to the main window's log, USB driver, open
 * device and FTDI flag, and wraps device reads and writes with optional detailed logging. Each
 * property looks up the first open form as FMain again on every access, so the values always
 * follow whatever that form currently holds.
 */
using System;
using System.Text;
using System.Windows.Forms;
using USBDevices;

namespace DisplayConfigure
{
    public class BaseControl : UserControl
    {
        protected void log(string format, params object[] values)
        {
            (Application.OpenForms[0] as FMain).log(format, values);
        }

        protected IUSBDevice Driver => (Application.OpenForms[0] as FMain).driver;

        protected USBDeviceItem Device => (Application.OpenForms[0] as FMain).device;

        protected bool IsFTDI => (Application.OpenForms[0] as FMain).IsFTDI;

        /// <summary>
        /// Returns null when no device is open or the driver reports zero or fewer bytes; otherwise
        /// the buffer is shrunk to the count read, so asking for 64 and receiving 10 yields a
        /// 10-byte array.
        /// </summary>
        protected byte[] Read(int bytes)
        {
            if (Device != null)
            {
                byte[] data = new byte[bytes];
                if (Program.LogDetailed) log(Strings.FormatReading, bytes);

                int l = Driver.Read(Device, data, bytes, null);
                if (Program.LogDetailed) log(Strings.FormatRead, l);
                if (l > 0)
                {
                    if (l > 0) Array.Resize(ref data, l); else data = null;
                    return data;
                }
            }
            else
            {
                log(Strings.ErrorDeviceNotOpened);
                return null;
            }
            return null;
        }


        protected int Write(string data)
        {
            // The text is turned into bytes with the runtime's default encoding before being sent.
            return Write(Encoding.Default.GetBytes(data));
        }

        /// <summary>
        /// Returns the driver's byte count, or -1 when no device is open, so callers can tell a
        /// missing device from a zero-byte write.
        /// </summary>
        protected int Write(byte[] data)
        {
            if (Device != null)
            {
                if (Program.LogDetailed) log(Strings.FormatWriting, data.Length);
                int l = Driver.Write(Device, data, null);
                if (Program.LogDetailed) log(Strings.FormatWrote, l);
                return l;
            }
            else
            {
                log(Strings.ErrorDeviceNotOpened);
                return -1;
            }
        }

        protected DevExpress.XtraEditors.TextEdit txPASS => (Application.OpenForms[0] as FMain).txPASS;
    }
}
