// Stand-in for the firmware update server that FwUpdateServerInteraction (src/FwUpdateProtocol.cs) talks to.
// Usage: FwUpdateServer.exe <folder> [port]   (listens on 127.0.0.1, port 24874 by default)
// The folder holds firmware files named <version>.bin, e.g. ATDM-1.14.bin: the name is the version,
// the content is the firmware, the last-write time is the firmware date.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace DisplayConfigure
{
    static class Program
    {
        const byte QueryVersion = 0, AnsVersion = 2, QueryPiece = 4, AnsPiece = 6, ErrorMsg = 8;

        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: FwUpdateServer.exe <folder> [port]");
                return 2;
            }
            string folder = args[0];
            int port = args.Length > 1 ? int.Parse(args[1]) : 24874;

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"listening on 127.0.0.1:{port}, firmware from {Path.GetFullPath(folder)}");
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    try
                    {
                        byte[] req = ReadFrame(stream);
                        byte[] ans = req == null ? null : Answer(folder, req);
                        if (ans != null)
                            stream.Write(ans, 0, ans.Length);
                        client.Client.Shutdown(SocketShutdown.Send);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("connection failed: " + ex.Message);
                    }
                }
            }
        }

        // A frame: '+', Int32 len, UInt32 sn, mode, len bytes of payload, CRC8, CR LF.
        static byte[] ReadFrame(NetworkStream stream)
        {
            byte[] head = new byte[5];
            if (!ReadAll(stream, head, 0, 5) || head[0] != 0x2B)
                return null;
            byte[] frame = new byte[13 + BitConverter.ToInt32(head, 1)];
            Array.Copy(head, frame, 5);
            return ReadAll(stream, frame, 5, frame.Length - 5) ? frame : null;
        }

        static bool ReadAll(NetworkStream stream, byte[] buf, int offset, int count)
        {
            while (count > 0)
            {
                int n = stream.Read(buf, offset, count);
                if (n <= 0)
                    return false;
                offset += n;
                count -= n;
            }
            return true;
        }

        static byte[] Answer(string folder, byte[] req)
        {
            uint sn = BitConverter.ToUInt32(req, 5);
            byte mode = req[9];
            if (req[req.Length - 3] != CRC.CRC1Wire(req, 0, req.Length - 3))
            {
                Console.WriteLine("request with a bad CRC8");
                return Error(sn, 0);
            }
            string name = Encoding.ASCII.GetString(req, 10, 16).Trim('\0');

            if (mode == QueryVersion)
            {
                // The newest version of the asked device class (the 4-character prefix).
                string best = null;
                foreach (string file in Directory.GetFiles(folder, "*.bin"))
                {
                    var fw = new DeviceFirmware(Path.GetFileNameWithoutExtension(file));
                    if (fw.deviceClass == name && (best == null || new DeviceFirmware(Path.GetFileNameWithoutExtension(best)).IsVerNewest(fw)))
                        best = file;
                }
                if (best == null)
                {
                    Console.WriteLine($"version query for {name}: no firmware");
                    return Error(sn, 1);
                }
                var info = new FileInfo(best);
                string version = Path.GetFileNameWithoutExtension(best);
                Console.WriteLine($"version query for {name}: {version}, {info.Length} bytes, {info.LastWriteTimeUtc:u}");
                var ans = new MemoryStream();
                ans.Write(BitConverter.GetBytes((int)info.Length), 0, 4);
                ans.Write(new byte[4], 0, 4);
                ans.Write(BitConverter.GetBytes(UnixTime(info)), 0, 4);
                return Frame(sn, AnsVersion, version, ans.ToArray());
            }
            if (mode == QueryPiece)
            {
                // The whole firmware of the asked version in one piece, followed by its CRC32.
                string file = Path.Combine(folder, name + ".bin");
                if (!File.Exists(file))
                {
                    Console.WriteLine($"piece query for {name}: no such firmware");
                    return Error(sn, 1);
                }
                byte[] fw = File.ReadAllBytes(file);
                Console.WriteLine($"piece query for {name}: sending {fw.Length} bytes");
                var ans = new MemoryStream();
                ans.Write(BitConverter.GetBytes(fw.Length), 0, 4);
                ans.Write(new byte[4], 0, 4);
                ans.Write(fw, 0, fw.Length);
                ans.Write(BitConverter.GetBytes(CRC.CRC32(fw, 0, fw.Length, 0xFFFFFFFF)), 0, 4);
                return Frame(sn, AnsPiece, name, ans.ToArray());
            }
            Console.WriteLine($"unknown mode {mode}");
            return Error(sn, 0);
        }

        static uint UnixTime(FileInfo info)
        {
            return (uint)(info.LastWriteTimeUtc - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        // '+', Int32 len (16-byte version + rest), UInt32 sn, mode, version (NUL-padded to 16), rest, CRC8, CR LF.
        static byte[] Frame(uint sn, byte mode, string version, byte[] rest)
        {
            byte[] ver = new byte[16];
            Encoding.ASCII.GetBytes(version, 0, Math.Min(16, version.Length), ver, 0);
            return Frame(sn, mode, ver.Concat(rest).ToArray());
        }

        static byte[] Frame(uint sn, byte mode, byte[] payload)
        {
            var f = new MemoryStream();
            f.WriteByte(0x2B);
            f.Write(BitConverter.GetBytes(payload.Length), 0, 4);
            f.Write(BitConverter.GetBytes(sn), 0, 4);
            f.WriteByte(mode);
            f.Write(payload, 0, payload.Length);
            byte[] body = f.ToArray();
            f.WriteByte(CRC.CRC1Wire(body, 0, body.Length));
            f.WriteByte(0x0D);
            f.WriteByte(0x0A);
            return f.ToArray();
        }

        // The error frame: Int32 code (the client only checks the frame, it reads no meaning into the code).
        static byte[] Error(uint sn, int code)
        {
            return Frame(sn, ErrorMsg, BitConverter.GetBytes(code));
        }
    }
}
