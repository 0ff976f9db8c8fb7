/*
 * Fetches firmware from the update server over TCP. FwUpdateServerInteraction connects, sends a
 * frame built by FwUpdateServerProtocol, collects a reply of a known size with waitAnswer,
 * disconnects, and hands the bytes back to the protocol class to check and parse. The usual order
 * is getAvalebleVerOnServer to get a FirmwareHeader, then LoadFwFromServer with that header, which
 * fills its fwBinData. Each request opens a new connection because the client is disposed after
 * every reply. Exceptions are swallowed, so callers only see null or false.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Text;
using System.Configuration;

namespace DisplayConfigure
{
    internal class FwUpdateServerInteraction : IDisposable
    {
        /// <summary>
        /// This is null between requests, and TryConnectToServer creates it again when needed.
        /// </summary>
        TcpClient tcpClient;
        /// <summary>
        /// Pending WriteAsync calls observe this token, and Dispose cancels it.
        /// </summary>
        CancellationTokenSource cancTocenSource;

        internal FwUpdateServerInteraction()
        {
            cancTocenSource = new CancellationTokenSource();
        }

        public void Dispose()
        {
            // Cancelling first abandons any write in progress before the socket is closed under
            // it.
            cancTocenSource.Cancel();
            Disconnect();
        }
        internal async Task<bool> TryConnectToServer()
        {
            // The client is created lazily with 1-second send and receive timeouts.
            if (tcpClient == null)
            {
                tcpClient = new TcpClient();
                tcpClient.ReceiveTimeout = 1000;
                tcpClient.SendTimeout = 1000;
            }
            if (!tcpClient.Connected)
            {
                // Connection errors are swallowed, and the outcome is reported only through
                // Connected below.
                try
                {
                    // Host and port come from the program's .config (appSettings FwUpdateHost, FwUpdatePort).
                    await tcpClient.ConnectAsync(ConfigurationManager.AppSettings["FwUpdateHost"] ?? "fwupdate.example", int.Parse(ConfigurationManager.AppSettings["FwUpdatePort"] ?? "24874"));
                    if (tcpClient != null)
                    {
                        if (!tcpClient.Connected)
                        {
                        }
                    }
                    else
                    {
                    }
                }
                catch (Exception)
                {
                }
            }
            if (tcpClient == null)
                return false;
            return tcpClient.Connected;
        }
        internal void Disconnect()
        {
            if(tcpClient != null)
            {
                tcpClient.Close();
                tcpClient.Dispose();
                tcpClient = null;
            }
        }
        /// <summary>
        /// Sends a version query and expects exactly 41 bytes back. It returns the parsed header,
        /// or null on a connection failure, a short reply, a failed check or any exception.
        /// </summary>
        internal async Task<FirmwareHeader> getAvalebleVerOnServer(string devFwPref, UpdatesType type, UInt32 sn, string fwPref)
        {
            if (fwPref == null || fwPref.Length != 4)
            { 
                //Неверный префикс!
            }
            try
            {
                if (await TryConnectToServer())
                {
                    // Disposing the stream at the end of this block happens after Disconnect has
                    // already closed the client.
                    using (NetworkStream stream = tcpClient.GetStream())
                    {
                        byte[] req = FwUpdateServerProtocol.GetFWQuery(sn, fwPref);
                        // The size 41 matches the exact length that ParceFwQueryAns requires.
                        byte[] ans = new byte[41];
                        await stream.WriteAsync(req, 0, req.Length, cancTocenSource.Token);
                        
                        int ansLen = await waitAnswer(ans, stream, 60);

                        Disconnect();
                                                
                        // A short reply is only inspected as an error frame, and the method still
                        // returns null.
                        if (ansLen == ans.Length)
                        {
                            return FwUpdateServerProtocol.ParceFwQueryAns(ans, sn);
                        }
                        else
                        {
                            FwUpdateServerProtocol.TryParceError(ans, ansLen, sn);
                        }
                    }
                }
                else
                {
                    //Не удалось подключиться к серверу!!!
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Downloads the image described by remoteFwHeader. It returns true only when ParceFwAns
        /// accepts the reply and has copied the payload into remoteFwHeader.fwBinData.
        /// </summary>
        internal async Task<bool> LoadFwFromServer(FirmwareHeader remoteFwHeader, UInt32 sn)
        {
            try
            {
                // These are the same size bounds that ParceFwAns applies: at least 1 byte and
                // below 0x200000.
                if (remoteFwHeader == null || remoteFwHeader.fwSize <= 0 || remoteFwHeader.fwSize >= 0x200000)
                    return false;
                if (await TryConnectToServer())
                {
                    using (NetworkStream stream = tcpClient.GetStream())
                    {
                        byte[] req = FwUpdateServerProtocol.GetFwRequest(remoteFwHeader, sn);
                        // The reply is the payload plus 41 framing bytes, e.g. fwSize 1000 needs a
                        // 1041-byte buffer.
                        byte[] ans = new byte[41 + remoteFwHeader.fwSize];
                        await stream.WriteAsync(req, 0, req.Length, cancTocenSource.Token);
                        
                        int ansLen = await waitAnswer(ans, stream, 60);

                        Disconnect();
                                                
                        if (ansLen == ans.Length)
                        {
                            return FwUpdateServerProtocol.ParceFwAns(ans, remoteFwHeader, sn);
                        }
                        else
                        {
                            FwUpdateServerProtocol.TryParceError(ans, ansLen, sn);
                        }
                    }
                }
                else
                {
                    //Не удалось подключиться к серверу!!!
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Reads until ansBuf is full. Each Read waits up to 1 second, and its exceptions are
        /// ignored. The loop stops early when a pass adds no bytes or when TimeoutInSec has passed.
        /// Because pervOffset starts at -1, the first pass never stops the loop, but a second pass
        /// with no new bytes does. A stalled peer therefore ends the wait after about two read
        /// timeouts, not after 60 seconds. The return value is the number of bytes received.
        /// </summary>
        private async Task<int> waitAnswer(byte[] ansBuf, NetworkStream stream, int TimeoutInSec)
        {
            int pervOffset = -1;
            DateTime startTime = DateTime.Now;
            int ansLen = 0;
            stream.ReadTimeout = 1000;
            while (ansLen < ansBuf.Length)
            {
                try
                {
                    ansLen += stream.Read(ansBuf, ansLen, ansBuf.Length - ansLen);
                }
                catch { }
                if (ansLen == pervOffset)
                {
                    break;
                }
                pervOffset = ansLen;
                await Task.Delay(100);
                if ((DateTime.Now - startTime).TotalSeconds > TimeoutInSec)
                {
                    break;
                }
            }
            return ansLen;
        }
    }

    static class FwUpdateServerProtocol
    {
        /// <summary>
        /// These are the values of the mode byte at offset 9 of every frame. Only queryStableFW,
        /// ansStableVerFW, queryPieceStableFW, ansPieceStableFW and errorMsg are used here.
        /// </summary>
        private enum FwUpdateModes : int
        {
             queryStableFW = 0,
             ansStableVerFW = 2,
             queryPieceStableFW = 4,
             ansPieceStableFW = 6,
             errorMsg = 8,
             checkStableFW = 9,
             JustDownloadStableFW = 10,
             JustDownloadUpdateProgram = 11
        };
        /// <summary>
        /// Frame layout: marker 43, int 28, serial, mode, 16 bytes of version, int 0, size, date,
        /// then a CRC1Wire byte over the first 38 bytes, then CR LF, for 41 bytes in total.
        /// </summary>
        internal static byte[] GetFwRequest(FirmwareHeader fwHeader, UInt32 sn)
        {
            List<byte> ret = new List<byte>();
            // A version of up to 16 characters is padded with zeros to 16 bytes, e.g. an
            // 8-character version gets 8 zeros.
            byte[] addFwVer = new byte[fwHeader.fwVersion.sourceVersion.Length > 16 ? 16 : (16 - fwHeader.fwVersion.sourceVersion.Length)];
            for (int i = 0; i < addFwVer.Length; i++)
                addFwVer[i] = 0;
            ret.Add(43);
            ret.AddRange(BitConverter.GetBytes(28));
            ret.AddRange(BitConverter.GetBytes(sn));
            ret.Add((byte)FwUpdateModes.queryPieceStableFW);
            ret.AddRange(Encoding.ASCII.GetBytes(fwHeader.fwVersion.sourceVersion));
            ret.AddRange(addFwVer);
            ret.AddRange(BitConverter.GetBytes(0));
            ret.AddRange(BitConverter.GetBytes(fwHeader.fwSize));
            ret.AddRange(BitConverter.GetBytes(fwHeader.fwDate));
            ret.Add(CRC.CRC1Wire(ret.ToArray(), 0, 38));
            ret.Add(13);
            ret.Add(10);
            return ret.ToArray();
        }

        /// <summary>
        /// Frame layout: marker 43, int 16, serial, mode 0, the ASCII prefix, 12 zero bytes, a
        /// CRC1Wire byte over the first 26 bytes, then CR LF. A 4-character prefix gives a 29-byte
        /// frame.
        /// </summary>
        internal static byte[] GetFWQuery(UInt32 sn, string fwPref)
        {
            List<byte> ret = new List<byte>();
            ret.Add(43);
            ret.AddRange(BitConverter.GetBytes(16));
            ret.AddRange(BitConverter.GetBytes(sn));
            ret.Add((byte)FwUpdateModes.queryStableFW);
            ret.AddRange(Encoding.ASCII.GetBytes(fwPref));
            ret.AddRange(new byte[12]);
            ret.Add(CRC.CRC1Wire(ret.ToArray(), 0, 26));
            ret.Add(13);
            ret.Add(10);
            return ret.ToArray();
        }

        /// <summary>
        /// Each check must pass in turn: marker byte, mode ansPieceStableFW, and payload length
        /// taken from the length field minus 28. That length must match the buffer, the CRC1Wire
        /// byte after the payload must match, the version text must equal the requested one, and
        /// the CRC32 of the payload must match. Only then is the payload copied.
        /// </summary>
        internal static bool ParceFwAns(byte[] ans, FirmwareHeader fwHeader, UInt32 sn)
        {
            if (ans.Length >= 41)
            {
                if (ans[0] == 43)
                {
                    if (ans[9] == (int)FwUpdateModes.ansPieceStableFW)
                    {
                        int pLen = (BitConverter.ToInt32(ans, 1)) - 28;
                        if (pLen > 0 && pLen < 0x200000)
                        {
                            // For a 1000-byte payload, the length field is 1028 and the payload
                            // sits at offsets 34 to 1033. The CRC32 follows at 1034 to 1037 and
                            // the CRC1Wire byte at 1038.
                            if (ans.Length - 41 == pLen)
                            {
                                if (ans[pLen + 38] == CRC.CRC1Wire(ans, 0, pLen + 38))
                                {
                                    string fw = Encoding.ASCII.GetString(ans, 10, 16).Trim('\0');
                                    if (fw == fwHeader.fwVersion.sourceVersion)
                                    {
                                        uint crcFromAns = BitConverter.ToUInt32(ans, 34 + pLen);
                                        // The CRC32 covers the payload only, starting from
                                        // 0xFFFFFFFF, and is compared with the 4 bytes that follow
                                        // it.
                                        uint cs = CRC.CRC32(ans, 34, pLen, 0xFFFFFFFF);
                                        if (crcFromAns == cs)
                                        {
                                            fwHeader.fwBinData = new byte[pLen];
                                            Array.Copy(ans, 34, fwHeader.fwBinData, 0, pLen);
                                            return true;
                                        }
                                    }
                                }

                            }


                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Accepts only a 41-byte frame with marker 43, a valid CRC1Wire at offset 38, the expected
        /// serial at offset 5 and mode ansStableVerFW. Version, size and date are read from offsets
        /// 10, 26 and 34, and bytes 30 to 33 are not read. Any failed check returns null.
        /// </summary>
        internal static FirmwareHeader ParceFwQueryAns(byte[] ans, UInt32 sn)
        {
            FirmwareHeader header = null;
            if (ans.Length == 41)
            {
                if (ans[0] == 43)
                {
                    if (ans[38] == CRC.CRC1Wire(ans, 0, 38))
                    {
                        if (BitConverter.ToInt32(ans, 5) == sn)
                        {
                            if (ans[9] == (int)FwUpdateModes.ansStableVerFW)
                            {
                                header = new FirmwareHeader(
                                    null,
                                    Encoding.ASCII.GetString(ans, 10, 16).Trim('\0'),
                                    BitConverter.ToInt32(ans, 26),
                                    UpdatesType.STABLE_FW,
                                    BitConverter.ToUInt32(ans, 34));
                            }
                        }
                    }
                }
            }
            return header;
        }

        /// <summary>
        /// Checks a 17-byte error frame: marker, CRC1Wire at offset 14 over the first 14 bytes,
        /// mode errorMsg, and an int code at offset 10. It returns nothing and throws nothing, so
        /// the caller's result is unchanged.
        /// </summary>
        internal static void TryParceError(byte[] ans, int ansLen, UInt32 sn)
        {
            if (ansLen == 17)
            {
                if (ans[0] == 43)
                {
                    if (ans[14] == CRC.CRC1Wire(ans, 0, 14))
                    {
                        if (BitConverter.ToInt32(ans, 5) != sn)
                        {
                            //Полученая SN в запросе не совпала с SN объекта
                        }
                        if (ans[9] == (int)FwUpdateModes.errorMsg)
                        {
                            switch (BitConverter.ToInt32(ans, 10))
                            {
                                case 0:
                                    break;
                                case 1:
                                    break;
                                case 2:
                                    break;
                            }
                        }
                    }
                    else
                    {
                        //Сбой CRC в заголовке ответа
                    }
                }
                else
                {
                    //Данные в ответе не относятся к формату протокола
                }
            }
            else
            {
                //Размер ответа не равен 17 байтам
            }
        }
    }

}
