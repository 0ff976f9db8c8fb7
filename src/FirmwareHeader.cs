/*
 * Holds what the update server reports about a firmware image: its version wrapped in
 * DeviceFirmware, size, date and update type, plus a local path and file name. fwBinData stays
 * empty until the image itself is downloaded. The == and != operators treat two headers as equal
 * when size, date and sourceVersion match, and ignore path, name, type and binary data.
 */
using System;

namespace DisplayConfigure
{
    internal class FirmwareHeader
    {
        internal string filePath { get; set; }
        internal string fileName { get; set; }
        internal DeviceFirmware fwVersion { get; }
        internal int fwSize { get; }
        internal UInt32 fwDate { get; }

        internal UpdatesType type { get; }

        internal byte[] fwBinData { get; set; }

        internal FirmwareHeader(
            string filePath,
            string version,
            int fwSize,
            UpdatesType type, 
            UInt32 fwDate
        )
        {
            this.filePath = filePath;
            // The file name is the version text plus the extension, e.g. version "X" gives
            // "X.eraw".
            this.fileName = version + ".eraw";
            this.fwVersion = new DeviceFirmware(version);
            this.fwSize = fwSize;
            this.fwDate = fwDate;
            // FwUpdateServerProtocol.ParceFwAns fills this only after a download passes all of its
            // checks.
            this.fwBinData = null;
            this.type = type;
        }

        public static bool operator ==(FirmwareHeader obj1, FirmwareHeader obj2)
        {
            // The casts make these null checks compare references, so they don't call this
            // operator again. Two nulls are equal, and one null is unequal to any header.
            if ((object)obj1 == null || (object)obj2 == null)
            {
                if ((object)obj1 == null && (object)obj2 == null)
                {
                    return true;
                }
                else
                    return false;
            }
            else
            if (obj1.fwSize == obj2.fwSize
                 && obj1.fwDate == obj2.fwDate
                 && obj1.fwVersion.sourceVersion == obj2.fwVersion.sourceVersion)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Gives exactly the opposite result of == for every pair, including the null cases.
        /// </summary>
        public static bool operator !=(FirmwareHeader obj1, FirmwareHeader obj2)
        {
            if ((object)obj1 == null || (object)obj2 == null)
            {
                if ((object)obj1 == null && (object)obj2 == null)
                {
                    return false;
                }
                else
                    return true;
            }
            else
            if (obj1.fwSize == obj2.fwSize
                && obj1.fwDate == obj2.fwDate
                && obj1.fwVersion.sourceVersion == obj2.fwVersion.sourceVersion)
                return false;
            else
                return true;
        }
    }

}
