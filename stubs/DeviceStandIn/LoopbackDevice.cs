// Stand-in for a BMA 360 Dante unit on the network (the device itself is not rebuilt): a UDP
// discovery responder and a line-based ASCII TCP command port, both on 127.0.0.1 with ports the
// system picks. A "* DISCOVER" datagram is answered with one DISCOVER line naming the unit (and a
// LOCATE line when the unit is locating); a "LOCATE name 1" (or 0) datagram naming the unit sets its LED and is
// sent back as the unit confirms it; any
// other datagram (the query of a unit family that talks packets) is answered with the unit's
// Announcements, one datagram each (one stand-in answers as units of several families), or with
// what AnswerDiscoveryPacket gives for it (a packet unit's locate: its announcement carrying the LED). On the
// command port every line is recorded; a line that sets a value ("MUTE 1") is stored and sent back
// as the unit confirms it; a bare query ("MUTE") is answered with the stored value when there is
// one; "METERS" is answered with one meter line (Meters); "SETTINGS n" is answered with the stored
// setting lines and then the request's line, which closes the page. A unit that talks binary packets instead
// (AnswerPacket set) records each chunk it reads and sends back what AnswerPacket gives for it. A
// TFTP write to TftpPort (octet mode, 512-byte blocks, each acknowledged) is kept in FirmwareFile;
// once it has arrived, the firmware-progress query ("PROGRESS", sent as "ST PROGRESS") is answered
// "PROGRESS 100". The program's discovery, unit and TFTP port settings are pointed at
// DiscoveryPort, CommandPort and TftpPort.
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace DeviceStandIn
{
    public sealed class LoopbackDevice : IDisposable
    {
        private readonly UdpClient discovery;
        private readonly TcpListener commands;
        private readonly UdpClient tftp;
        private readonly CancellationTokenSource stop = new CancellationTokenSource();
        private readonly ConcurrentDictionary<string, string> values = new ConcurrentDictionary<string, string>();

        public LoopbackDevice(string name = "BMA360-StandIn", string serial = "SN0001", string version = "1.2.3", string mac = "00:11:22:33:44:55")
        {
            Name = name;
            Serial = serial;
            Version = version;
            Mac = mac;
            discovery = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            commands = new TcpListener(IPAddress.Loopback, 0);
            commands.Start();
            tftp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            _ = Task.Run(AnswerDiscovery);
            _ = Task.Run(ReceiveFiles);
            _ = Task.Run(AcceptConnections);
        }

        public string Name { get; }

        public string Serial { get; }

        public string Version { get; }

        public string Mac { get; }

        public int DiscoveryPort => ((IPEndPoint)discovery.Client.LocalEndPoint).Port;

        public int CommandPort => ((IPEndPoint)commands.LocalEndpoint).Port;

        public int TftpPort => ((IPEndPoint)tftp.Client.LocalEndPoint).Port;

        /// <summary>The name and bytes of the last file written to the unit over TFTP.</summary>
        public string FirmwareFileName { get; private set; }

        public byte[] FirmwareFile { get; private set; }

        /// <summary>
        /// Whether the unit's locate LED is on; a unit that is locating follows its DISCOVER line
        /// with a LOCATE line naming it.
        /// </summary>
        public bool Locating { get; set; }

        /// <summary>The meter line sent for each "METERS" request.</summary>
        public string Meters { get; set; } = "METERS -20 -30 -40 -50";

        /// <summary>
        /// What the unit sends back to a discovery query that is not "* DISCOVER" (the discovery
        /// packets of the units it answers as, one datagram each); null for a unit that only
        /// answers "* DISCOVER".
        /// </summary>
        public byte[][] Announcements { get; set; }

        /// <summary>
        /// For units that talk packets: each discovery datagram that is not "* DISCOVER" goes to
        /// this, and what it returns (when not null) is sent back in place of the Announcements.
        /// </summary>
        public Func<byte[], byte[][]> AnswerDiscoveryPacket { get; set; }

        /// <summary>
        /// For a unit that talks binary packets, not lines: each chunk read on the command port goes
        /// to ReceivedPackets and to this, and what it returns (when not null) is sent back.
        /// </summary>
        public Func<byte[], byte[]> AnswerPacket { get; set; }

        /// <summary>Every chunk received on the command port of a packet unit, in order.</summary>
        public ConcurrentQueue<byte[]> ReceivedPackets { get; } = new ConcurrentQueue<byte[]>();

        /// <summary>Every line received on the command port, in order.</summary>
        public ConcurrentQueue<string> Received { get; } = new ConcurrentQueue<string>();

        /// <summary>Discovery queries received.</summary>
        public int DiscoveryQueries { get; private set; }

        public void Dispose()
        {
            stop.Cancel();
            discovery.Close();
            commands.Stop();
            tftp.Close();
        }

        private async Task AnswerDiscovery()
        {
            while (!stop.IsCancellationRequested)
            {
                UdpReceiveResult query;
                try
                {
                    query = await discovery.ReceiveAsync(stop.Token);
                }
                catch (Exception)
                {
                    return;
                }
                string line = Encoding.ASCII.GetString(query.Buffer).Trim('\0').Trim();
                if (line == "* DISCOVER")
                {
                    DiscoveryQueries++;
                    byte[] reply = Encoding.ASCII.GetBytes($"DISCOVER NAME {Name} IPADDR 127.0.0.1 SERIAL {Serial} VER {Version} MACADDR {Mac}{Environment.NewLine}");
                    await discovery.SendAsync(reply, reply.Length, query.RemoteEndPoint);
                    if (Locating)
                    {
                        // A moment later, as a unit reports its LED on its own.
                        await Task.Delay(100);
                        byte[] locate = Encoding.ASCII.GetBytes($"LOCATE {Name} 1{Environment.NewLine}");
                        await discovery.SendAsync(locate, locate.Length, query.RemoteEndPoint);
                    }
                }
                else if (line.StartsWith("LOCATE "))
                {
                    // The list's Locate of a found unit ("LOCATE name 1"): the unit it names takes it, its
                    // LED follows it and the line comes back as the unit confirms it, as on the command port.
                    if (line.Split(' ')[1] != Name)
                    {
                        continue;
                    }
                    Locating = !line.EndsWith(" 0");
                    byte[] locate = Encoding.ASCII.GetBytes(line + Environment.NewLine);
                    await discovery.SendAsync(locate, locate.Length, query.RemoteEndPoint);
                }
                else if (Announcements != null)
                {
                    DiscoveryQueries++;
                    foreach (byte[] announcement in AnswerDiscoveryPacket?.Invoke(query.Buffer) ?? Announcements)
                    {
                        await discovery.SendAsync(announcement, announcement.Length, query.RemoteEndPoint);
                    }
                }
            }
        }

        private async Task ReceiveFiles()
        {
            while (!stop.IsCancellationRequested)
            {
                UdpReceiveResult request;
                try
                {
                    request = await tftp.ReceiveAsync(stop.Token);
                }
                catch (Exception)
                {
                    return;
                }
                // A write request (opcode 2): file name, NUL, mode, NUL. The transfer runs on a
                // port of its own, as TFTP servers do.
                if (request.Buffer.Length < 4 || request.Buffer[1] != 2)
                {
                    continue;
                }
                string name = Encoding.ASCII.GetString(request.Buffer, 2, request.Buffer.Length - 2).Split('\0')[0];
                using var transfer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
                using var file = new MemoryStream();
                int expected = 1;
                await transfer.SendAsync(new byte[] { 0, 4, 0, 0 }, 4, request.RemoteEndPoint);
                while (!stop.IsCancellationRequested)
                {
                    UdpReceiveResult data;
                    try
                    {
                        data = await transfer.ReceiveAsync(stop.Token);
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    if (data.Buffer.Length < 4 || data.Buffer[1] != 3)
                    {
                        continue;
                    }
                    int block = (data.Buffer[2] << 8) | data.Buffer[3];
                    if (block == expected)
                    {
                        file.Write(data.Buffer, 4, data.Buffer.Length - 4);
                        expected++;
                    }
                    // The last (short) block's file is kept before it is acknowledged, so the sender
                    // finds it stored once the transfer ends.
                    bool last = block == expected - 1 && data.Buffer.Length - 4 < 512;
                    if (last)
                    {
                        FirmwareFileName = name;
                        FirmwareFile = file.ToArray();
                    }
                    await transfer.SendAsync(new byte[] { 0, 4, data.Buffer[2], data.Buffer[3] }, 4, data.RemoteEndPoint);
                    if (last)
                    {
                        break;
                    }
                }
            }
        }

        private async Task AcceptConnections()
        {
            while (!stop.IsCancellationRequested)
            {
                TcpClient client;
                try
                {
                    client = await commands.AcceptTcpClientAsync(stop.Token);
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => AnswerPacket != null ? ServePackets(client) : Serve(client));
            }
        }

        private async Task Serve(TcpClient client)
        {
            using (client)
            using (var reader = new StreamReader(client.GetStream(), Encoding.ASCII))
            using (var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { NewLine = Environment.NewLine, AutoFlush = true })
            {
                while (!stop.IsCancellationRequested)
                {
                    string line;
                    try
                    {
                        line = await reader.ReadLineAsync(stop.Token);
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    if (line == null)
                    {
                        return;
                    }
                    line = line.Trim();
                    if (line.Length == 0)
                    {
                        continue;
                    }
                    Received.Enqueue(line);
                    string answer = Answer(line);
                    if (answer != null)
                    {
                        try
                        {
                            await writer.WriteLineAsync(answer);
                        }
                        catch (IOException)
                        {
                            return;
                        }
                    }
                }
            }
        }

        private async Task ServePackets(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                byte[] buffer = new byte[65536];
                while (!stop.IsCancellationRequested)
                {
                    int read;
                    try
                    {
                        read = await stream.ReadAsync(buffer, 0, buffer.Length, stop.Token);
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    if (read == 0)
                    {
                        return;
                    }
                    byte[] chunk = buffer.AsSpan(0, read).ToArray();
                    ReceivedPackets.Enqueue(chunk);
                    byte[] answer = AnswerPacket(chunk);
                    if (answer != null)
                    {
                        try
                        {
                            await stream.WriteAsync(answer, 0, answer.Length, stop.Token);
                        }
                        catch (Exception)
                        {
                            return;
                        }
                    }
                }
            }
        }

        private string Answer(string line)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words[0] == "METERS")
            {
                return Meters;
            }
            if (words[0] == "SETTINGS")
            {
                // A page of settings: the unit's stored setting lines, closed by the request's line.
                return string.Join(Environment.NewLine, values.Where(v => v.Key != "NUMSETTINGS" && v.Key != "SETTINGS").Select(v => v.Value).Append(line));
            }
            if (words[^1] == "PROGRESS" && FirmwareFile != null)
            {
                return "PROGRESS 100";
            }
            if (words.Length == 1)
            {
                return values.TryGetValue(words[0], out string known) ? known : null;
            }
            values[words[0]] = line;
            return line;
        }
    }
}
