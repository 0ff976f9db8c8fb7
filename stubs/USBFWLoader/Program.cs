// Stand-in for USBFWLoader.exe, the loader FwUpdater.TryToUpdateDevFw starts to flash a display.
// Usage: USBFWLoader.exe "path.eraw" -autowrite -disableftdi -autoclose -startapp
// It writes nothing to any device: it checks the .eraw header as FwUpdater.MakeErawFileContent
// writes it (UInt32 file length | 0x80000000, then the CRC.cheksumm of the file taken with those two
// bytes at 0) and exits with 1 when it would have written the file (FwUpdater's "completed"),
// 2 when the file is missing or its header is wrong, 3 without -autowrite (it would have waited
// for the user).
using System;
using System.IO;
using System.Linq;

namespace DisplayConfigure
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1 || !File.Exists(args[0]))
            {
                Console.WriteLine("USBFWLoader stand-in: no .eraw file given");
                return 2;
            }
            byte[] file = File.ReadAllBytes(args[0]);
            if (file.Length < 6 || BitConverter.ToUInt32(file, 0) != ((uint)file.Length | 0x80000000))
            {
                Console.WriteLine("USBFWLoader stand-in: wrong length in the header of " + args[0]);
                return 2;
            }
            ushort crc = BitConverter.ToUInt16(file, 4);
            file[4] = 0;
            file[5] = 0;
            if (CRC.cheksumm(file, (UInt16)file.Length) != crc)
            {
                Console.WriteLine("USBFWLoader stand-in: wrong CRC in the header of " + args[0]);
                return 2;
            }
            if (!args.Skip(1).Contains("-autowrite"))
            {
                Console.WriteLine("USBFWLoader stand-in: header good, but no -autowrite");
                return 3;
            }
            Console.WriteLine("USBFWLoader stand-in: would write " + args[0]);
            return 1;
        }
    }
}
