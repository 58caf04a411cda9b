/*
 * Updates transmitter firmware over a serial port and manages the firmware files on disk. Update
 * runs on a background task: it reads the firmware file, sends the flash command, reconfigures the
 * port, then sends a start packet, an init packet, the image in 512-byte pages and a stop packet.
 * Each packet is framed with 0xc0 bytes, carries a header from CreatePacketHeader and a CRC16, and
 * WaitResponse blocks on it until an acknowledgement or a timeout. Progress and failures go only
 * through UpdateEvent, so callers learn the outcome from events rather than from Update. The
 * packet builders share _seqNumber, so packets must be sent in order on one thread.
 */
using CommonUI.Interfaces;
using CommonUI.Models;
using Common;
using DmsProtocol_V1;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using CommonUI.BussinessLogic;
using static CommonUI.Enumerations;
using System.IO;
using System.Globalization;
using System.Windows;

namespace CommonUI.BussinessLogic
{
    public class UpdateService
    {
        private const string TX_FW = "DTX";
        public delegate void UpdateHubEventDelegate(ED20UpdateEventType type, params object[] data);
        public event UpdateHubEventDelegate UpdateEvent;
        private string _updatePort;
        private const string FW_DEFAULT_LOCATION = "C:\\";
        /// <summary>
        /// Milliseconds (6 seconds), used by both ExecuteAsyncTX and WaitResponse.
        /// </summary>
        private const int TIME_OUT = 6 * 1000;

        /// <summary>
        /// Checked by SendImage and WaitResponse; once cancelled, WaitResponse returns without
        /// throwing and SendImage stops sending full pages.
        /// </summary>
        private CancellationTokenSource _cancelToken = new CancellationTokenSource();

        /// <summary>
        /// Built once here and written at the start of each Update.
        /// </summary>
        private readonly byte[] _flashHubCmd;
        public string FirmwareLocation { get; set; } = "C:\\" + TX_FW + ".zip";
        public string UpdatePort
        {
            get => _updatePort;
            set { _updatePort = value; }
        }

        private const string TRANSMITTER_FW_PATH = @"LorneDex\ConsoleAILite\Firmware";
        /// <summary>
        /// WaitResponse compares only the first and last bytes of this pattern.
        /// </summary>
        private readonly byte[] DFU_ACKED = { 192, 16, 0, 0, 240, 192 };
        /// <summary>
        /// Three-bit packet counter advanced through CreatePacketHeader's ref parameter; Update
        /// resets it to 1.
        /// </summary>
        private int _seqNumber = 0;

        public UpdateService()
        {
            _flashHubCmd = new Command
            {
                Id = CommandType.FlashHub,
            }.Build();
        }

        /// <summary>
        /// Writes the command and collects received bytes in a polling loop until they form a
        /// complete reply. After TIME_OUT the token throws, and that exception, like any other from
        /// Write or Receive, is swallowed, so null means no matching reply in time.
        /// </summary>
        private Command ExecuteAsyncTX(SerialConnection con, Command txCommand, Command matchedCommand)
        {
            CancellationTokenSource cts = new CancellationTokenSource();
            cts.CancelAfter(TIME_OUT);
            try
            {
                con.Write(txCommand.Build());
                List<byte> respBytes = new List<byte>();

                while (true)
                {
                    cts.Token.ThrowIfCancellationRequested();

                    // A reply is complete when it ends with 254, its length equals byte 4 plus 6,
                    // and byte 3 is the expected command ID; for example byte 4 = 2 needs exactly
                    // 8 bytes. Bytes beyond that length never match, so the loop runs until
                    // timeout.
                    if (respBytes.Count > 5 && respBytes.Last() == 254 && respBytes.Count == respBytes[4] + 6 && matchedCommand.Id.GetValue() == respBytes[3])
                    {
                        return GenericCommandBuilder.Parse(respBytes.ToArray());
                    }

                    var respCommand = con.Receive();
                    if (respCommand != null)
                    {
                        respBytes.AddRange(respCommand);
                    }
                }
            }
            catch
            {
                // Nothing to handle here
            }
            return null;
        }

        private SerialConnection GetSerialConnection()
        {
            return GetSerialConnection(_updatePort);
        }

        /// <summary>
        /// Reuses the manager's connection for the port and only creates one when none exists.
        /// </summary>
        private SerialConnection GetSerialConnection(string port)
        {
            var connection = (SerialConnection)Connection.Manager.Get(port);
            if (connection == null)
            {
                connection = (SerialConnection)Connection.Manager.Create(port);
            }
            return connection;
        }

        /// <summary>
        /// True only if a TxPingBack reply arrives within TIME_OUT; a null connection gives false.
        /// </summary>
        private bool CheckIfDeviceIsAlive(SerialConnection con)
        {
            if (con != null)
            {
                // after sending following command, ECC20 would not respond, but dialog20 will do
                var txCmd = new Command
                {
                    Id = CommandType.TxPing
                };

                var matchCmd = new Command
                {
                    Id = CommandType.TxPingBack
                };

                var respond = ExecuteAsyncTX(con, txCmd, matchCmd);
                return respond != null;
            }
            return false;
        }

        private Command GetID(SerialConnection con)
        {
            if (con != null)
            {
                var txCmd = new Command()
                {
                    Id = CommandType.GetID
                };

                // The reply is matched on the GetID command ID itself.
                return ExecuteAsyncTX(con, txCmd, txCmd);
            }

            return null;
        }

        /// <summary>
        /// Layout: 0xc0, 4 header bytes, 16 bytes of fields, then the image size, low byte first
        /// (FileSize 1300 gives 14 05 00 00). The packet holds 25 bytes before the checksum, and 24
        /// is the count after the opening 0xc0.
        /// </summary>
        private void SendStartPacket(FirmwareReader.FirmwareInfo fwInfo, IConnection conn)
        {
            List<byte> packet = new List<byte> { 0xc0 };
            var header = CreatePacketHeader(20, ref _seqNumber);

            packet.Add(header[0]);
            packet.Add(header[1]);
            packet.Add(header[2]);
            packet.Add(header[3]);

            packet.Add(3);
            packet.Add(0);
            packet.Add(0);
            packet.Add(0);

            packet.Add(4);
            packet.Add(0);
            packet.Add(0);
            packet.Add(0);

            packet.Add(0);
            packet.Add(0);
            packet.Add(0);
            packet.Add(0);

            packet.Add(0);
            packet.Add(0);
            packet.Add(0);
            packet.Add(0);

            //image size
            var imageSize = new[] { (byte)(fwInfo.FileSize & 0xFF), (byte)((fwInfo.FileSize >> 8) & 0xFF), (byte)((fwInfo.FileSize >> 16) & 0xFF), (byte)((fwInfo.FileSize >> 24) & 0xFF) };
            packet.Add(imageSize[0]);
            packet.Add(imageSize[1]);
            packet.Add(imageSize[2]);
            packet.Add(imageSize[3]);

            //crc16
            var crc16Param = packet.ToArray();
            var crcVal = Crc16Ccitt.ComputeChecksumBytes(crc16Param, Enumerations.InitialCrcValue.NonZero1, 1, 24);

            // The checksum is taken over raw bytes; the size bytes are then taken off and re-added
            // through AddBytesToList so they and the CRC are escaped before the closing 0xc0.
            packet.RemoveRange(packet.Count - 4, 4);
            AddBytesToList(ref packet, imageSize);
            AddBytesToList(ref packet, crcVal);
            packet.Add(0xc0);

            WaitResponse(conn, packet.ToArray());
        }

        private void SendInitPacket(FirmwareReader.FirmwareInfo fwInfo, IConnection conn)
        {
            List<byte> packet = new List<byte> { 0xc0 };
            var header = CreatePacketHeader(20, ref _seqNumber);

            packet.Add(header[0]);
            packet.Add(header[1]);
            packet.Add(header[2]);
            packet.Add(header[3]);

            packet.Add(1);
            packet.Add(0);
            packet.Add(0);
            packet.Add(0);

            packet.Add(255);
            packet.Add(255);
            packet.Add(255);
            packet.Add(255);

            packet.Add(255);
            packet.Add(255);
            packet.Add(255);
            packet.Add(255);

            packet.Add(1);
            packet.Add(0);

            packet.Add(254);
            packet.Add(255);

            // Only the low two bytes of FileCRC are sent; the other two are zero.
            var fileBytes = new byte[] { (byte)(fwInfo.FileCRC & 0xFF), (byte)((fwInfo.FileCRC >> 8) & 0xFF), 0, 0 };
            packet.Add(fileBytes[0]);
            packet.Add(fileBytes[1]);
            packet.Add(fileBytes[2]);
            packet.Add(fileBytes[3]);

            var crc16Param = packet.ToArray();
            var crcVal = Crc16Ccitt.ComputeChecksumBytes(crc16Param, Enumerations.InitialCrcValue.NonZero1, 1, 24);

            // Same step as in the start packet: drop the raw CRC bytes so they go back in escaped.
            packet.RemoveRange(packet.Count - 4, 4);

            AddBytesToList(ref packet, fileBytes);
            AddBytesToList(ref packet, crcVal);
            packet.Add(0xc0);

            WaitResponse(conn, packet.ToArray());
        }

        /// <summary>
        /// Sends full 512-byte pages while at least 512 bytes remain, then one packet with the
        /// rest. For FileSize 1300 the loop sends offsets 0 and 512, leaving writeCount 1024 and a
        /// final 276-byte packet. Each page waits for its acknowledgement, so a TimeoutException
        /// aborts the image.
        /// </summary>
        private void SendImage(FirmwareReader.FirmwareInfo fwInfo, IConnection conn, CultureInfo currentCulture, CultureInfo currentUICulture)
        {
            List<byte> packet = new List<byte>(600);

            long dataLen = fwInfo.FileSize;
            int writeCount = 0;
            const int FLASH_PAGE_SIZE = 512;

            while (!_cancelToken.IsCancellationRequested && dataLen > (writeCount + (FLASH_PAGE_SIZE - 1)))
            {
                UpdateEvent?.Invoke(ED20UpdateEventType.ImagePkg, currentCulture, currentUICulture, writeCount);
                packet.Add(0xc0);
                var header = CreatePacketHeader(FLASH_PAGE_SIZE + 4, ref _seqNumber);
                packet.Add(header[0]);
                packet.Add(header[1]);
                packet.Add(header[2]);
                packet.Add(header[3]);

                packet.Add(4);
                packet.Add(0);
                packet.Add(0);
                packet.Add(0);

                var temp = new List<byte>(packet);
                var dataToSend = GetDataToSend(fwInfo.ByteDatos, writeCount, FLASH_PAGE_SIZE);
                temp.AddRange(dataToSend);

                // temp holds 0xc0, 4 header bytes, 4 type bytes and the page, so 520 bytes follow
                // the opening 0xc0.
                var datCrcVal = Crc16Ccitt.ComputeChecksumBytes(temp.ToArray(), Enumerations.InitialCrcValue.NonZero1, 1, FLASH_PAGE_SIZE + 8);

                AddBytesToList(ref packet, dataToSend);
                AddBytesToList(ref packet, datCrcVal);
                packet.Add(0xc0);

                WaitResponse(conn, packet.ToArray());
                writeCount += FLASH_PAGE_SIZE;
                // The buffer is reused for the next page and for the remainder packet below.
                packet.Clear();
            }

            UpdateEvent?.Invoke(ED20UpdateEventType.ImagePkg, currentCulture, currentUICulture, writeCount);
            // not full package
            var laveLen = (int)(dataLen - writeCount);
            packet.Add(0xc0);
            {
                // part of file
                var header = CreatePacketHeader(laveLen + 4, ref _seqNumber);
                packet.Add(header[0]);
                packet.Add(header[1]);
                packet.Add(header[2]);
                packet.Add(header[3]);

                packet.Add(4);
                packet.Add(0);
                packet.Add(0);
                packet.Add(0);

                var temp = new List<byte>(packet);
                var dataToSend = GetDataToSend(fwInfo.ByteDatos, writeCount, laveLen);
                temp.AddRange(dataToSend);

                var datCrcVal = Crc16Ccitt.ComputeChecksumBytes(temp.ToArray(), Enumerations.InitialCrcValue.NonZero1, 1, laveLen + 8);

                AddBytesToList(ref packet, dataToSend);
                AddBytesToList(ref packet, datCrcVal);
                packet.Add(0xc0);

                WaitResponse(conn, packet.ToArray());
                writeCount += laveLen;
            }
        }

        /// <summary>
        /// Carries only the header and a 4-byte type field, so 8 bytes follow the opening 0xc0.
        /// </summary>
        private void SendStopPacket(IConnection conn)
        {
            List<byte> packet = new List<byte>(12) { 0xc0 };
            var header = CreatePacketHeader(4, ref _seqNumber);

            packet.Add(header[0]);
            packet.Add(header[1]);
            packet.Add(header[2]);
            packet.Add(header[3]);

            packet.Add(5);
            packet.Add(0);
            packet.Add(0);
            packet.Add(0);

            var temp = new List<byte>(packet);
            var datCrcVal = Crc16Ccitt.ComputeChecksumBytes(temp.ToArray(), Enumerations.InitialCrcValue.NonZero1, 1, 8);

            AddBytesToList(ref packet, datCrcVal);
            packet.Add(0xc0);

            WaitResponse(conn, packet.ToArray());
        }

        /// <summary>
        /// For any offset below int.MaxValue, flashIndex is 0 and the first branch returns bytes
        /// from..from+len-1, fewer if the array ends first.
        /// </summary>
        private byte[] GetDataToSend(byte[] fileBytes, int from, int len)
        {
            List<byte> list = new List<byte>();

            var fromFlashStartIndex = from % int.MaxValue;
            var flashIndex = from / int.MaxValue;

            if (flashIndex == 0)
            {
                list.AddRange(fileBytes.Skip(fromFlashStartIndex).Take(len));
            }

            if (flashIndex == 1)
            {
                list.AddRange(fileBytes.Skip(int.MaxValue).Skip(fromFlashStartIndex).Take(len));
            }

            if (flashIndex == 2)
            {
                list.AddRange(fileBytes.Skip(int.MaxValue).Skip(int.MaxValue).Skip(fromFlashStartIndex).Take(len));
            }
            return list.ToArray();
        }

        /// <summary>
        /// Writes the data, then polls Receive until the collected bytes are at least 6 long with
        /// their first and sixth bytes matching DFU_ACKED. A cancelled _cancelToken returns
        /// quietly, while a timeout throws TimeoutException, which ends Update through its catch.
        /// </summary>
        private void WaitResponse(IConnection conn, byte[] data)
        {
            conn.Write(data);
            List<byte> recvData = new List<byte>();
            CancellationTokenSource timeoutTknSrc = new CancellationTokenSource(TIME_OUT);
            while (!_cancelToken.IsCancellationRequested && !timeoutTknSrc.IsCancellationRequested)
            {
                var receive = conn.Receive();
                if (receive != null)
                {
                    recvData.AddRange(receive);
                }

                if (recvData.Count >= 6 && recvData[0] == DFU_ACKED[0] && recvData[5] == DFU_ACKED[5])
                {
                    return;
                }
            }

            if(timeoutTknSrc.IsCancellationRequested)
                throw new TimeoutException();
        }

        /// <summary>
        /// Bits 7 and 6 of byte 0 are set, bits 3–5 take seq+1 and bits 0–2 seq; bytes 1–2 carry
        /// the length, and byte 3 makes all four sum to 0 mod 256. Example: seq 1, length 20 gives
        /// 209, 78, 1 and 256−(288 mod 256) = 224.
        /// </summary>
        private byte[] CreatePacketHeader(int packageLength, ref int seqNumber)
        {
            // 4 bytes are allocated for the packet header
            byte[] header = new byte[4];

            var SOH = 0x1;
            var EOH = 0x1;
            var ACK = seqNumber + 1;

            header[0] = (byte)((SOH << 7) | (EOH << 6) | (ACK << 3) | seqNumber);
            header[1] = (byte)(((packageLength << 4) | 14) & 0xFF);
            header[2] = (byte)((packageLength >> 4) & 0xFF);

            ushort temp1 = (ushort)(header[0] + header[1] + header[2]);
            int temp2 = 255 - (byte)(temp1 & 0xFF);
            header[3] = (byte)((temp2) + 1);

            // Wraps 7 back to 0, keeping the sequence within three bits.
            seqNumber = (seqNumber + 1) % 8;
            return header;
        }

        /// <summary>
        /// SLIP-style escaping: 0xc0 becomes 0xdb 0xdc and 0xdb becomes 0xdb 0xdd, so the 0xc0
        /// delimiters stay unique inside the frame.
        /// </summary>
        private void AddBytesToList(ref List<byte> list, params byte[] bytes)
        {
            foreach (byte aByte in bytes)
            {
                if (aByte == 0xc0)
                {
                    list.Add(0xdb);
                    list.Add(0xdc);
                }
                else if (aByte == 0xdb)
                {
                    list.Add(0xdb);
                    list.Add(0xdd);
                }
                else
                {
                    list.Add(aByte);
                }
            }
        }

        internal string GetFirmwareLocationByVersion(string version)
        {
            var firName = System.IO.Path.Combine(GetDefaultFirmwareFolderLocation(), $"DTX_v{version}.zip");
            if (!System.IO.File.Exists(firName))
                firName = System.IO.Path.Combine(GetDefaultFirmwareFolderLocation(), $"DTX-v{version}.zip");

            return firName;
        }

        internal string GetFirmwareLocationByName(string fileName)
        {
            return Path.Combine(GetDefaultFirmwareFolderLocation(), fileName);
        }


        /// <summary>
        /// Lists files named like dtx_v1.0.4.zip or dtx-v1.0.4.zip in the firmware folder. Matching
        /// is on the lowercased name, but FileName keeps the original casing; a missing folder
        /// gives an empty list.
        /// </summary>
        internal List<TransmitterFirmware> ReadFirmwareFromDisk()
        {
            List<TransmitterFirmware> firmwareList = new List<TransmitterFirmware>();
            var path = GetDefaultFirmwareFolderLocation();

            if (System.IO.Directory.Exists(path))
            {
                var files = System.IO.Directory.GetFiles(path);
                foreach (var file in files)
                {
                    var fileName = System.IO.Path.GetFileName(file).ToLower();
                    // sample file name DTX_v1.0.4.zip
                    string targetVersion = "";
                    Match match = Regex.Match(fileName, @"dtx[_-]v(\d{1,3})\.(\d{1,3})\.(\d{1,3})\.zip");
                    GroupCollection groups = match.Groups;
                    if (match.Success && groups.Count >= 3)
                    {
                        // Each part is up to three digits, so "dtx-v1.10.2.zip" yields "1.10.2".
                        targetVersion = $"{groups[1]}.{groups[2]}.{groups[3]}";

                        firmwareList.Add(new TransmitterFirmware
                        {
                            HubFirmwareVersion = targetVersion,
                            FileName = System.IO.Path.GetFileName(file)
                        });
                    }
                }
            }

            // Sorted newest version first.
            firmwareList.Sort(new TransmitterFirmwareComparator());

            return firmwareList;
        }

        /// <summary>
        /// Pings the port held in UpdatePort before asking for the ID; null when the device does
        /// not answer or the reply is missing.
        /// </summary>
        internal TransmitterFirmware ReadFirmwareOnDevice()
        {
            var con = GetSerialConnection();
            if (con != null && CheckIfDeviceIsAlive(con))
            {
                var cmd = GetID(con);
                return cmd == null ? null : (TransmitterFirmware)cmd.ToModel();
            }

            return null;
        }

        /// <summary>
        /// Opens the dialog in the desktop folder, creating it if missing, and falls back to C:\
        /// only if it still does not exist. ShowDialog returns bool?, so cancel and null both skip
        /// writing.
        /// </summary>
        internal void SaveInstallLog(string logContent)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            var tempPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

            if (!System.IO.Directory.Exists(tempPath))
            {
                System.IO.Directory.CreateDirectory(tempPath);
            }

            if (System.IO.Directory.Exists(tempPath))
            {
                saveFileDialog.InitialDirectory = tempPath;
            }
            else
            {
                saveFileDialog.InitialDirectory = FW_DEFAULT_LOCATION;
            }
            saveFileDialog.Filter = "Log file (*.log)|*.log";
            saveFileDialog.FileName = "Install.log";
            if (saveFileDialog.ShowDialog() == true)
            {
                System.IO.File.WriteAllText(saveFileDialog.FileName, logContent);
            }
        }

        /// <summary>
        /// Returns at once; the work runs on a pool thread. The caller's cultures are copied onto
        /// it and passed with every event, so handlers can format messages in the caller's culture.
        /// </summary>
        public void Update()
        {
            var cultureInfo = Thread.CurrentThread.CurrentCulture;
            var cultureUIInfo = Thread.CurrentThread.CurrentUICulture;
            _ = Task.Run(async () =>
            {
                Thread.CurrentThread.CurrentCulture = cultureInfo;
                Thread.CurrentThread.CurrentUICulture = cultureUIInfo;
                Thread.CurrentThread.SetName("Dialog20 update service thread");
                try
                {
                    Match match = Regex.Match(FirmwareLocation, @"DTX[_-]v(.+)\.zip");
                    GroupCollection groups = match.Groups;
                    UpdateEvent?.Invoke(ED20UpdateEventType.UpdateStart, cultureInfo, cultureUIInfo, groups[1].Value);
                    UpdateEvent?.Invoke(ED20UpdateEventType.FirmwareLoading, cultureInfo, cultureUIInfo);

                    var fwInfo = FirmwareReader.ReadFirmwareFile(FirmwareLocation, TX_FW);
                    UpdateEvent?.Invoke(ED20UpdateEventType.FirmwareLoaded, cultureInfo, cultureUIInfo, fwInfo.FileSize);

                    var con = GetSerialConnection();
                    //send flashHub
                    con.Write(_flashHubCmd);
                    con.ComPort.ReadTimeout = System.IO.Ports.SerialPort.InfiniteTimeout;
                    con.ComPort.WriteTimeout = System.IO.Ports.SerialPort.InfiniteTimeout;
                    con.ComPort.DtrEnable = false;
                    con.ComPort.BaudRate = 38400;

                    await Task.Delay(1000);

                    // Resets the counter so every update starts the header sequence from the same
                    // value.
                    _seqNumber = 1;

                    //send start packet
                    UpdateEvent?.Invoke(ED20UpdateEventType.StartPkg, cultureInfo, cultureUIInfo);
                    SendStartPacket(fwInfo, con);
                    await Task.Delay(2000);

                    //send init packet
                    UpdateEvent?.Invoke(ED20UpdateEventType.InitPkg, cultureInfo, cultureUIInfo);
                    SendInitPacket(fwInfo, con);
                    await Task.Delay(1000);

                    //send image packets
                    SendImage(fwInfo, con, cultureInfo, cultureUIInfo);
                    await Task.Delay(2000);

                    //send stop packet
                    UpdateEvent?.Invoke(ED20UpdateEventType.StopPkg, cultureInfo, cultureUIInfo);
                    SendStopPacket(con);

                    UpdateEvent?.Invoke(ED20UpdateEventType.UpdateFinish, cultureInfo, cultureUIInfo);
                }
                catch (Exception e)
                {
                    // Any failure, including a TimeoutException from WaitResponse, ends the update
                    // and is reported as an Error event carrying the exception.
                    UpdateEvent?.Invoke(ED20UpdateEventType.Error, cultureInfo, cultureUIInfo, e);
                }
            });
        }

        public string GetDefaultFirmwareFolderLocation()
        {
            return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), TRANSMITTER_FW_PATH);
        }

        public bool CheckIfDeviceIsAlive(string port)
        {
            var con = GetSerialConnection(port);
            return CheckIfDeviceIsAlive(con);
        }

        internal class TransmitterFirmwareComparator : IComparer<TransmitterFirmware>
        {
            /// <summary>
            /// Orders versions newest first by comparing major, minor and patch as numbers, so
            /// 1.10.0 sorts before 1.2.0. Null versions or unparsable parts give 0, and a version
            /// with fewer than three parts sorts after a full one.
            /// </summary>
            public int Compare(TransmitterFirmware x, TransmitterFirmware y)
            {
                if (x == null || x.HubFirmwareVersion == null || y == null || y.HubFirmwareVersion == null)
                {
                    return 0;
                }
                try
                {
                    var verx = x.HubFirmwareVersion.Split('.');
                    if (verx.Length < 3)
                    {
                        return 1;
                    }
                    int[] xVersion = { Convert.ToInt32(verx[0]), Convert.ToInt32(verx[1]), Convert.ToInt32(verx[2]) };
                    var very = y.HubFirmwareVersion.Split('.');
                    if (very.Length < 3)
                    {
                        return -1;
                    }
                    int[] yVersion = { Convert.ToInt32(very[0]), Convert.ToInt32(very[1]), Convert.ToInt32(very[2]) };
                    
                    if (xVersion[0] == yVersion[0])
                    {
                        if (xVersion[1] == yVersion[1])
                        {
                            return xVersion[2] > yVersion[2] ? -1 : 1;
                        }
                        return xVersion[1] > yVersion[1] ? -1 : 1;
                    }
                    return xVersion[0] > yVersion[0] ? -1 : 1;
                }
                catch
                {
                    return 0;
                }
            }
        }
    }
}
