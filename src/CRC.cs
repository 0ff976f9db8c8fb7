using System;

namespace DisplayConfigure
{
    /// <summary>
    /// Checksums of the firmware files and of the update server's frames. The same file is linked
    /// into the update-server and loader stand-ins (stubs/), so both sides compute them alike.
    /// </summary>
    static class CRC
    {
        /// <summary>
        /// CRC-16/MODBUS (reflected polynomial 0xA001, init 0xFFFF) of the first len bytes.
        /// </summary>
        internal static UInt16 cheksumm(byte[] data, UInt16 len)
        {
            UInt16 crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= data[i];
                for (int b = 0; b < 8; b++)
                    crc = (crc & 1) != 0 ? (UInt16)((crc >> 1) ^ 0xA001) : (UInt16)(crc >> 1);
            }
            return crc;
        }

        /// <summary>
        /// Dallas/Maxim 1-Wire CRC-8 (reflected polynomial 0x8C, init 0) of count bytes from offset.
        /// </summary>
        internal static byte CRC1Wire(byte[] data, int offset, int count)
        {
            byte crc = 0;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= data[i];
                for (int b = 0; b < 8; b++)
                    crc = (crc & 1) != 0 ? (byte)((crc >> 1) ^ 0x8C) : (byte)(crc >> 1);
            }
            return crc;
        }

        /// <summary>
        /// The standard reflected CRC-32 (polynomial 0xEDB88320, final complement) of count bytes
        /// from offset, starting from init (0xFFFFFFFF gives the usual CRC-32).
        /// </summary>
        internal static uint CRC32(byte[] data, int offset, int count, uint init)
        {
            uint crc = init;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= data[i];
                for (int b = 0; b < 8; b++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }
    }
}
