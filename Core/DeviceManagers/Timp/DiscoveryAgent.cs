/*
 * Finds units of one family by polling over UDP and keeping a table of the units that answer.
 * Start opens a client on a port the system picks, joins the multicast group when the discovery
 * address is one, and starts a receive loop and a repeating poll timer. Each poll sends a query
 * through SendCommandThroughDiscovery and then ages the table. Incoming packets are translated by
 * the v8 partial methods or the v9 translator. Discovery answers update the table by MAC address,
 * and any other command is raised through CommandReceived. _Lock guards the client, the timer and
 * the direct address list, but not _Paused or the table.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using C1Logger;
using Common;
using DmsProtocol_V1;

namespace DeviceManagers.Timp
{
    /// <summary>
    /// Finds the Timp (v8 EPA) or Zalviro (v9 XML) units: every poll a discovery command goes out
    /// over UDP, from the agent's own port, to the discovery address and to every address added for
    /// direct discovery; the units answer to that port. Answers that translate into a discovery
    /// command add or refresh a device; any other command is passed on through CommandReceived. A
    /// device silent for more than a poll and 5 seconds is reported gone.
    /// </summary>
    internal partial class DiscoveryAgent : IDisposable
    {
        /// <summary>
        /// Also sets the staleness limit in CheckForDisconnectedDevices: 10 + 5 = 15 seconds.
        /// </summary>
        private const int _DiscoverPollTimeInSeconds = 10;

        private readonly bool _V8;
        private readonly EDeviceTypes _DeviceType;
        private readonly EPATimp2RoomR_V9.EPAT2DM _V9Translator;
        /// <summary>
        /// The value is true while a unit counts as available and false once it has been reported
        /// gone. Keys are updated in place and are only removed by Stop.
        /// </summary>
        private readonly ConcurrentDictionary<CVTableDevice, bool> _FoundDevices = new ConcurrentDictionary<CVTableDevice, bool>();
        /// <summary>
        /// AddDirectDiscovery keeps duplicates out of this list.
        /// </summary>
        private readonly List<IPAddress> _DirectAddresses = new List<IPAddress>();
        private readonly object _Lock = new object();
        private readonly Logger _Log = Logger.Log;

        private UdpClient _Client;
        private System.Timers.Timer _Timer;
        /// <summary>
        /// This flag is read and written without _Lock. It only holds back the public
        /// DeviceChanged, never DeviceChangedInternal.
        /// </summary>
        private bool _Paused;

        public event DeviceChangeEventHandler DeviceChanged;
        public event CommandReceivedEventHandler CommandReceived;
        internal event DeviceChangeEventHandler DeviceChangedInternal;

        /// <param name="v8">true for the Timp units (v8 EPA packets), false for Zalviro (v9 XML)</param>
        public DiscoveryAgent(bool v8)
        {
            _V8 = v8;
            _DeviceType = v8 ? EDeviceTypes.Timp : EDeviceTypes.Zalviro;
            if (v8)
            {
                // Only one translator is created: _V9Translator stays null for a v8 agent, and the
                // v8 translator is not built for v9.
                CreateV8Translator();
            }
            else
            {
                _V9Translator = new EPATimp2RoomR_V9.EPAT2DM();
            }
        }

        public void Start()
        {
            lock (_Lock)
            {
                // Each part is created only when it is missing, so a second Start on a running
                // agent only clears _Paused.
                if (_Client == null)
                {
                    // A port of its own: the BMA 360 Dante agent holds DiscoverListenPort for
                    // exclusive use, and the families' discovery runs together.
                    _Client = new UdpClient(new IPEndPoint(IPAddress.Any, 0));
                    if (IsMulticast(DeviceAddresses.DiscoverAddress))
                    {
                        _Client.JoinMulticastGroup(DeviceAddresses.DiscoverAddress);
                    }
                    // The loop gets its own reference to this client, so after Stop nulls _Client
                    // the old loop still sees its closed client and ends.
                    UdpClient client = _Client;
                    Task.Run(() => ReceiveLoop(client));
                }

                if (_Timer == null)
                {
                    _Timer = new System.Timers.Timer(_DiscoverPollTimeInSeconds * 1000) { AutoReset = true };
                    _Timer.Elapsed += (s, e) => Poll();
                    _Timer.Start();
                    // The first poll runs at once on the thread pool instead of waiting for the
                    // first 10-second tick.
                    Task.Run(Poll);
                }

                _Paused = false;
            }
        }

        public void Pause()
        {
            // Polling and receiving go on while paused, so units found now enter _FoundDevices
            // without a public arrival event.
            _Paused = true;
        }

        public void Resume()
        {
            _Paused = false;
        }

        public void Stop()
        {
            lock (_Lock)
            {
                // Set first, so a Poll that is already running raises no public DeviceChanged
                // while the agent shuts down.
                _Paused = true;
                _Timer?.Stop();
                _Timer?.Dispose();
                _Timer = null;
                // Closing the client makes the pending ReceiveAsync fail, which ends ReceiveLoop.
                _Client?.Close();
                _Client = null;
            }

            // This runs outside the lock, so GetFoundDevices is empty until answers arrive after
            // the next Start.
            _FoundDevices.Clear();
        }

        public IEnumerable<CVTableDevice> GetFoundDevices()
        {
            // ConcurrentDictionary.Keys returns a snapshot. It includes units already reported
            // gone, which have IsAvailable set to false.
            return _FoundDevices.Keys;
        }

        public void AddDirectDiscovery(string ipAddress)
        {
            // A string that does not parse as an address is ignored without an error.
            if (IPAddress.TryParse(ipAddress, out IPAddress address))
            {
                lock (_Lock)
                {
                    if (!_DirectAddresses.Contains(address))
                    {
                        _DirectAddresses.Add(address);
                    }
                }
            }
        }

        public void RemoveDirectDiscovery(string ipAddress)
        {
            if (IPAddress.TryParse(ipAddress, out IPAddress address))
            {
                lock (_Lock)
                {
                    _DirectAddresses.Remove(address);
                }
            }
        }

        /// <summary>
        /// Sends a command of the given family on the discovery channel (to the discovery address
        /// and every direct address); commands of another family are not this agent's.
        /// </summary>
        public void SendCommandThroughDiscovery(EDeviceTypes deviceType, ICmd cmd)
        {
            if (deviceType != _DeviceType || cmd == null)
            {
                return;
            }

            List<byte[]> packets = null;
            bool translated = false;
            if (_V8)
            {
                ConvertToV8(cmd, ref packets, ref translated);
            }
            else
            {
                // The v9 family builds its packets as XML commands.
                translated = _V9Translator.CreateXmlCommand(cmd, out packets);
            }
            // A failed translation is only logged; the caller gets no error.
            if (!translated || packets == null)
            {
                _Log.Debug($"Could not translate {cmd.PayloadType} for the discovery channel");
                return;
            }

            // The lock is held across the sends, so Stop cannot close the client mid-loop and the
            // direct list cannot change during the enumeration.
            lock (_Lock)
            {
                if (_Client == null)
                {
                    return;
                }

                // The discovery address comes first, then each direct address. Example: with two
                // direct addresses and one packet, three datagrams go to DiscoverSendPort.
                foreach (IPAddress address in new[] { DeviceAddresses.DiscoverAddress }.Concat(_DirectAddresses))
                {
                    foreach (byte[] packet in packets)
                    {
                        try
                        {
                            _Client.Send(packet, packet.Length, new IPEndPoint(address, DeviceAddresses.DiscoverSendPort));
                        }
                        catch (SocketException e)
                        {
                            // A failed send is logged, and the remaining addresses and packets are
                            // still sent.
                            _Log.Debug($"Discovery send to {address} failed: {e.Message}");
                        }
                    }
                }
            }
        }

        public void Dispose()
        {
            Stop();
        }

        // The v8 (Timp) translation stands in DiscoveryAgent.V8.cs, beside the v8 translator.
        partial void CreateV8Translator();

        partial void ConvertToV8(ICmd cmd, ref List<byte[]> packets, ref bool translated);

        partial void ConvertFromV8(byte[] packet, ref ICmd cmd);

        public override string ToString()
        {
            return _V8 ? "Timp Discovery Agent" : "Zalviro Discovery Agent";
        }

        private static bool IsMulticast(IPAddress address)
        {
            // Checks whether the first octet is in 224–239, the IPv4 multicast range: 239 gives
            // true and 192 gives false. For IPv6 the family test makes the result false.
            byte first = address.GetAddressBytes()[0];
            return address.AddressFamily == AddressFamily.InterNetwork && first >= 224 && first <= 239;
        }

        private void Poll()
        {
            var query = new CDiscoveryCmd
            {
                Message = "*",
                VTable = new CVTable { VTableDevice = new[] { new CVTableDevice { VirtualDID = "*" } } }
            };
            // Polls reuse the public send path, so the family check and the direct addresses apply
            // to them too.
            SendCommandThroughDiscovery(_DeviceType, query);
            // Ageing runs once per poll, so a silent unit is reported gone at the first poll after
            // 15 seconds, which is about 15 to 25 seconds after its last answer.
            CheckForDisconnectedDevices();
        }

        private async Task ReceiveLoop(UdpClient client)
        {
            while (true)
            {
                UdpReceiveResult result;
                try
                {
                    result = await client.ReceiveAsync();
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (SocketException)
                {
                    // The loop ends once the socket is gone; any other socket error only skips
                    // that receive.
                    if (client.Client == null)
                    {
                        return;
                    }
                    continue;
                }

                ICmd cmd = null;
                try
                {
                    if (_V8)
                    {
                        ConvertFromV8(result.Buffer, ref cmd);
                    }
                    else
                    {
                        _V9Translator.CreateCmdFromXmlCmd(result.Buffer, out cmd, out string _);
                    }
                }
                catch (Exception e)
                {
                    // An untranslatable packet is logged, and since cmd stays null it is dropped.
                    _Log.Debug($"Discovery packet from {result.RemoteEndPoint} not understood: {e.Message}");
                }

                // Only the first vtable device of an answer is used.
                if (cmd is CDiscoveryCmd discovery && discovery.VTable?.VTableDevice?.Length > 0)
                {
                    if (string.IsNullOrEmpty(discovery.VTable.VTableDevice[0].IPAddress))
                    {
                        // When an answer lacks an address, the sender's address is filled in.
                        discovery.VTable.VTableDevice[0].IPAddress = result.RemoteEndPoint.Address.ToString();
                    }
                    DeviceArrived(discovery);
                }
                else if (cmd != null)
                {
                    CommandReceived?.Invoke(this, new CommandReceivedEventArgs(cmd));
                }
            }
        }

        private void DeviceArrived(CDiscoveryCmd data)
        {
            CVTableDevice found = data.VTable.VTableDevice[0];
            string now = DateTime.Now.ToString(new CultureInfo("en-US"));
            // Units are matched by MAC address with a linear scan over the keys.
            CVTableDevice known = _FoundDevices.Keys.FirstOrDefault(x => x.MacAddress == found.MacAddress);

            if (known == null)
            {
                found.Date = now;
                found.IsAvailable = true;
                // The public arrival event is raised only for a unit not seen before, and only
                // when not paused.
                if (_FoundDevices.TryAdd(found, true) && !_Paused)
                {
                    DeviceChanged?.Invoke(this, new DeviceArrivalEventArgs(_DeviceType, found, data.VTable, now, true));
                }
            }
            else
            {
                // Only these fields are refreshed; the rest of the stored object keeps the values
                // from the first answer.
                known.Date = now;
                known.IsAvailable = true;
                known.IPAddress = found.IPAddress;
                known.Version = found.Version;
                known.Name = found.Name;
                known.SerialNumber = found.SerialNumber;
                known.LocateLED = found.LocateLED;
                // Resetting the flag to true lets a unit that was reported gone be aged and
                // reported again.
                _FoundDevices[known] = true;
            }

            // The internal event fires on every answer, even when paused or refreshing, and it
            // carries the stored object.
            DeviceChangedInternal?.Invoke(this, new DeviceArrivalEventArgs(_DeviceType, known ?? found, data.VTable, now, true));
        }

        private void CheckForDisconnectedDevices()
        {
            foreach (KeyValuePair<CVTableDevice, bool> device in _FoundDevices.Where(d => d.Value))
            {
                // Date was written with the en-US culture and is read back with the same one, so
                // the round trip does not depend on the machine culture.
                DateTime seen = DateTime.Parse(device.Key.Date, new CultureInfo("en-US"));
                if ((DateTime.Now - seen).TotalSeconds > _DiscoverPollTimeInSeconds + 5)
                {
                    // Setting false takes the unit out of later checks, so each silence is
                    // reported once.
                    _FoundDevices[device.Key] = false;
                    device.Key.IsAvailable = false;
                    if (!_Paused)
                    {
                        DeviceChanged?.Invoke(this, new DeviceArrivalEventArgs(_DeviceType, device.Key, null, device.Key.Date, false));
                    }
                    DeviceChangedInternal?.Invoke(this, new DeviceArrivalEventArgs(_DeviceType, device.Key, null, device.Key.Date, false));
                }
            }
        }
    }
}
