// Stand-in for the displays on USB: each one is simulated from the frames it is sent.
// Attached displays come from USBDEVICES_DISPLAYS, read on each EnumDevices, e.g.
//   USBDEVICES_DISPLAYS=4120001=ATDM-01.13;4000001=AGDS-5.30
// (serial=the version it answers to FL_READ_VERSION$; an empty version is a display that does
// not answer at all). Unset: nothing attached.
// Written blocks are kept in the folder USBDEVICES_STORE (default: USBDevices under the system
// temp dir), one file <serial>.bin per display: Int32 count, then count x (string name,
// Int32 length, bytes), written with BinaryWriter.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace USBDevices
{
    internal static class Displays
    {
        class Display
        {
            public string Serial, Version;
            public Dictionary<string, byte[]> Blocks;
            public readonly List<byte> Rx = new List<byte>();
        }

        // EnumDevices runs on a pool thread while Open/Read/Write run on the UI thread.
        static readonly object sync = new object();
        static readonly Dictionary<string, Display> displays = new Dictionary<string, Display>();

        static List<KeyValuePair<string, string>> Attached()
        {
            var list = new List<KeyValuePair<string, string>>();
            foreach (var entry in (Environment.GetEnvironmentVariable("USBDEVICES_DISPLAYS") ?? "").Split(';'))
            {
                int eq = entry.IndexOf('=');
                string serial = (eq < 0 ? entry : entry.Substring(0, eq)).Trim();
                if (serial != "") list.Add(new KeyValuePair<string, string>(serial, eq < 0 ? "" : entry.Substring(eq + 1).Trim()));
            }
            return list;
        }

        public static USBDeviceItem[] Enum() => Attached().Select(p => new USBDeviceItem { Serial = p.Key }).ToArray();

        public static USBDeviceItem Open(USBDeviceItem item)
        {
            if (item == null) return null;
            var attached = Attached().FirstOrDefault(p => p.Key == item.Serial);
            if (attached.Key == null) return null;
            lock (sync)
            {
                if (!displays.TryGetValue(item.Serial, out var d)) displays[item.Serial] = d = new Display { Serial = item.Serial };
                d.Version = attached.Value;
                d.Blocks = Load(d.Serial);
                d.Rx.Clear();
            }
            return item;
        }

        public static void Purge(USBDeviceItem device)
        {
            lock (sync) Find(device)?.Rx.Clear();
        }

        public static int Read(USBDeviceItem device, byte[] buffer, int count)
        {
            lock (sync)
            {
                var d = Find(device);
                if (d == null) return 0;
                int n = Math.Min(count, d.Rx.Count);
                d.Rx.CopyTo(0, buffer, 0, n);
                d.Rx.RemoveRange(0, n);
                return n;
            }
        }

        public static int Write(USBDeviceItem device, byte[] data)
        {
            lock (sync)
            {
                var d = Find(device);
                if (d != null && d.Version != "") Answer(d, data);
            }
            return data.Length;
        }

        static Display Find(USBDeviceItem device) =>
            device != null && displays.TryGetValue(device.Serial, out var d) ? d : null;

        // One Write is one frame: NAME[;] or NAME=<8 bytes>;<block>.
        static void Answer(Display d, byte[] frame)
        {
            int eq = Array.IndexOf(frame, (byte)'=');
            string name = Encoding.ASCII.GetString(frame, 0, eq < 0 ? frame.Length : eq).TrimEnd(';', '\0');
            if (name == "FL_READ_VERSION$")
                d.Rx.AddRange(Encoding.ASCII.GetBytes(d.Version));
            else if (name == "READ_DISPLAY")
            {
                if (int.TryParse(Encoding.ASCII.GetString(frame, eq + 1, frame.Length - eq - 1), out int k)) d.Rx.AddRange(Picture(k));
            }
            else if (name.Contains("_WRITE"))
            {
                d.Blocks[name.Replace("_WRITE", "_READ")] = frame.Skip(eq < 0 ? frame.Length : eq + 10).ToArray();
                Save(d);
                d.Rx.AddRange(Encoding.ASCII.GetBytes("OK\r\n"));
            }
            else if (name.Contains("_READ"))
            {
                var block = d.Blocks.TryGetValue(name, out var kept) ? kept : Initial(name, d.Version);
                if (block != null) d.Rx.AddRange(block);
            }
        }

        // The block a display holds before anything was written to it; null for unknown blocks.
        static byte[] Initial(string name, string version)
        {
            var m = Regex.Match(version, @"(\S+)-(\d+)\.(\d+)");
            string model = m.Groups[1].Value;
            int ver = m.Success ? int.Parse(m.Groups[2].Value) * 100 + int.Parse(m.Groups[3].Value) : 0;
            bool old = model == "AGDM" && ver < 200 || model == "AGDS" && ver < 500;
            switch (Regex.Replace(name, @"_READ(_\d+)?$", ""))
            {
                case "PROFILE": return new byte[1436];
                case "SCALE": return new byte[old ? 326 : 1654];
                case "PARAM": return model == "ATDM" ? new byte[ver < 111 ? 1544 : 2056] : new byte[176];
                case "CONFIG": return new byte[1];
                case "TABLO": return new byte[570];
                case "MESSAGE": return new byte[640];
                case "STATUSES": return new byte[4048];
                case "FUNCT":
                    // 4 records: type, offset and coeff zero, then 200 empty (FF) cells.
                    var funct = new byte[3240];
                    for (int i = 0; i < funct.Length; i++) if (i % 810 >= 10) funct[i] = 0xFF;
                    return funct;
                case "BADGE":
                    // 44x44 RGB565, high byte first: red across, green down.
                    var badge = new byte[3872];
                    for (int i = 0; i < 44 * 44; i++)
                    {
                        int r = i % 44 * 255 / 43, g = i / 44 * 255 / 43, b = 128;
                        badge[2 * i] = (byte)(r & 0xF8 | g >> 5);
                        badge[2 * i + 1] = (byte)(b >> 3 | (g & 0x1C) << 3);
                    }
                    return badge;
                default: return null;
            }
        }

        // Half k%2 of screen row k/2: 400 pixels R,G,B; eight colour bars across 800 pixels,
        // dimming down the 480 rows.
        static byte[] Picture(int k)
        {
            int[] bars = { 7, 6, 3, 2, 5, 4, 1, 0 }; // white yellow cyan green magenta red blue black
            int level = 255 - k / 2 % 480 * 160 / 479;
            var row = new byte[1200];
            for (int i = 0; i < 400; i++)
            {
                int bar = bars[(k % 2 * 400 + i) / 100];
                row[3 * i] = (byte)((bar & 4) != 0 ? level : 0);
                row[3 * i + 1] = (byte)((bar & 2) != 0 ? level : 0);
                row[3 * i + 2] = (byte)((bar & 1) != 0 ? level : 0);
            }
            return row;
        }

        static string StoreFile(string serial)
        {
            string folder = Environment.GetEnvironmentVariable("USBDEVICES_STORE");
            if (string.IsNullOrEmpty(folder)) folder = Path.Combine(Path.GetTempPath(), "USBDevices");
            return Path.Combine(folder, serial + ".bin");
        }

        static Dictionary<string, byte[]> Load(string serial)
        {
            var blocks = new Dictionary<string, byte[]>();
            string file = StoreFile(serial);
            if (File.Exists(file))
                using (var r = new BinaryReader(File.OpenRead(file)))
                    for (int n = r.ReadInt32(); n > 0; n--) blocks[r.ReadString()] = r.ReadBytes(r.ReadInt32());
            return blocks;
        }

        static void Save(Display d)
        {
            string file = StoreFile(d.Serial);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (var w = new BinaryWriter(File.Create(file)))
            {
                w.Write(d.Blocks.Count);
                foreach (var p in d.Blocks) { w.Write(p.Key); w.Write(p.Value.Length); w.Write(p.Value); }
            }
        }
    }
}
