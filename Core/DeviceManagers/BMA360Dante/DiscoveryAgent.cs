/*
 * Finds BMA 360D devices over UDP multicast and tracks whether they are still present.
 * MulticastUdpClient binds one socket per local unicast address (or the loopback conduit itself)
 * on the listen port and joins the discovery group. It hands each datagram to the agent, which
 * queues it and drains the queue on thread-pool workers through CommandTranslator. Start must run
 * before the timer or SendCommandThroughDiscovery do anything. Every 10 seconds the timer
 * multicasts the "* DISCOVER" query and then marks devices not heard from within 15 seconds as
 * unavailable. Arrivals update the shared _FoundDevices map under deviceUpdateLock and raise the
 * change events, while identify commands set a device's locate LED flag.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using C1Logger;
using Common;
using Common.Helpers;
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;

namespace DeviceManagers.BMA360Dante
{
    /// <summary>
    /// Responsible for Managing the UDP discovery channel to the Client.  It'll Transmit the Discovery Agent and will Listen on the Device Conduit UDP Port (ushort) for Client Messages
    /// which it will filter the Discover Messages from and pass to the SendCommandThroughDiscovery method
    /// </summary>
    internal class DiscoveryAgent : IDisposable
    {
        /// <summary>
        /// Pairs the bound socket with the local endpoint it listens on; it is passed as the async
        /// state to each BeginReceive so Receive can finish the read and re-arm the same socket.
        /// </summary>
        private class UdpState
        {
            public IPEndPoint endPoint;
            public UdpClient client;

            public UdpState(IPEndPoint ep, UdpClient skt)
            {
                endPoint = ep;
                client = skt;
            }
        }

        /// <summary>
        /// One received datagram and the address of its sender; the constructor copies the bytes,
        /// so later changes to the caller's buffer do not alter a queued packet.
        /// </summary>
        private class QueueData
        {
            public IPAddress Address;
            public byte[] Data = null;

            public QueueData(IPAddress addr, byte[] d)
            {
                Address = addr;
                Data = new byte[d.Length];
                Array.Copy(d, 0, Data, 0, d.Length);
            }
        }

        /// <summary>
        /// Multicast UDP Client to listen to send and receive messages on the multicast address
        /// </summary>
        private class MulticastUdpClient : IDisposable
        {
            private readonly List<UdpClient> _clients;
            private readonly IPAddress multicastAddress;
            /// <summary>
            /// Counts the addresses Bind tried, including those whose bind failed, so RetryBinding
            /// can tell when every one has a socket; SendMulticast resets it before rebinding.
            /// </summary>
            private int noOfNics = 0;
            public Action<QueueData> OnReceiveData;
            /// <summary>
            /// Receives a message and a code: the Winsock code 10048 when a bind finds the port in
            /// use, 58 when a send fails, and an empty message with -1 once retries have bound
            /// every address.
            /// </summary>
            public Action<string, int> OnDiscoveryError;

            private readonly Logger _Log = Logger.Log;
            private readonly object _queueLock = new object();
            private readonly object _clientLock = new object();
            private readonly int retryInterval = 2000;
            /// <summary>
            /// Cancelled only in Dispose, which ends pending RetryBinding loops.
            /// </summary>
            private readonly System.Threading.CancellationTokenSource _cancellationTokenSource;

            public MulticastUdpClient(IPAddress multicastAddress)
            {
                this.multicastAddress = multicastAddress;
                _clients = new List<UdpClient>();
                _cancellationTokenSource = new System.Threading.CancellationTokenSource();
            }

            /// <summary>
            /// Read by the poll timer to skip the discovery send while no socket is bound, for
            /// example while every bind is still being retried.
            /// </summary>
            public bool IsAnyListening
            {
                get
                {
                    return _clients.Any();
                }
            }

            internal void Bind()
            {
                // A loopback conduit (a stand-in) is listened for on loopback itself.
                var netAddresses = IPAddress.IsLoopback(multicastAddress) ? new[] { multicastAddress } : AdminUtils.GetUnicastIPInfo(true).Select(n => n.Address);
                foreach (var n in netAddresses)
                {
                    noOfNics++;
                    var ip = new IPEndPoint(n, _DiscoverListenPort);
                    try
                    {
                        var client = new UdpClient()
                        {
                            EnableBroadcast = true,
                            MulticastLoopback = false,
                        };

                        // Exclusive use makes a second bind to the same address and port fail with
                        // 10048 instead of sharing it, which is the case the catch below retries.
                        client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ExclusiveAddressUse, true);
                        client.Client.Bind(ip);
                        if (!IPAddress.IsLoopback(multicastAddress))
                        {
                            client.JoinMulticastGroup(multicastAddress);
                        }
                        // Reading starts before the socket is added to the list, so a datagram may
                        // reach Receive as soon as the bind succeeds.
                        client.BeginReceive(new AsyncCallback(Receive), new UdpState(ip, client));
                        _clients.Add(client);
                    }
                    catch (SocketException se)
                    {
                        Logger.Log.Warn($"Socket exception , Socket may not be available for IP {ip} on port {_DiscoverListenPort} \n {se}");
                        // 10048 is the Winsock address-in-use code; only that error is reported
                        // and retried in the background, while any other socket error is just
                        // logged and leaves the address without a socket.
                        if (se.ErrorCode == 10048)
                        {
                            OnDiscoveryError?.Invoke(se.Message, se.ErrorCode);
                            Task.Run(() => RetryBinding(ip, _cancellationTokenSource.Token));
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.Log.Error($"Exception when starting listening for discovery \n {e}");
                    }
                }
            }

            /// <summary>
            /// Retries a failed bind every 2000 ms while the port stays busy; a SocketException
            /// means try again, and any other exception stops the loop. Holding _clientLock keeps a
            /// rebind in SendMulticast or Dispose from interleaving with the add.
            /// </summary>
            private async Task RetryBinding(IPEndPoint ip, System.Threading.CancellationToken cancellationToken)
            {
                while (!cancellationToken.IsCancellationRequested)
                {
                    lock (_clientLock)
                    {
                        try
                        {
                            var client = new UdpClient()
                            {
                                EnableBroadcast = true,
                                MulticastLoopback = false,
                            };

                            client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ExclusiveAddressUse, true);
                            client.Client.Bind(ip);
                            client.JoinMulticastGroup(multicastAddress);
                            client.BeginReceive(new AsyncCallback(Receive), new UdpState(ip, client));
                            _clients.Add(client);
                            // When this success brings the list up to the number of addresses
                            // tried, the earlier error is withdrawn with an empty message and -1.
                            if (noOfNics == _clients.Count)
                            {
                                OnDiscoveryError?.Invoke(string.Empty, -1);
                            }
                            break;
                        }
                        catch (OperationCanceledException)
                        {
                            break;
                        }
                        catch (SocketException)
                        {
                        }
                        catch (Exception)
                        {
                            break;
                        }
                    }
                    // Cancelling the token also cuts this wait short, so Dispose does not wait out
                    // the interval.
                    await Task.Delay(retryInterval, cancellationToken);
                }
            }

            /// <summary>
            /// Completes one read, re-arms the socket, then forwards the datagram; re-arming before
            /// dispatch lets the next packet be read while this one is handled.
            /// </summary>
            private void Receive(IAsyncResult ar)
            {
                var request = ar.AsyncState as UdpState;
                var ip = request.endPoint;

                byte[] data = null;

                bool close = false;
                try
                {
                    // EndReceive replaces ip with the sender's endpoint, so the queued packet
                    // carries the device's address rather than the local one.
                    data = request.client.EndReceive(ar, ref ip);
                }
                catch (ObjectDisposedException)
                {
                    //This happens when the socket is closed.  It's normal for shutdown.
                    return;
                }
                catch (SocketException e)
                {
                    // An aborted operation means the socket is going away, so no new read is
                    // started; other errors leave data null, nothing is dispatched, and the socket
                    // keeps reading.
                    if (e.SocketErrorCode == SocketError.OperationAborted)
                    {
                        close = true;
                    }
                }
                catch (Exception e)
                {
                    _Log.LogIt(ELogLevels.Error, $"{request.endPoint.Address} threw: {e}");
                }

                if (!close)
                {
                    try
                    {
                        request.client.BeginReceive(Receive, request);
                    }
                    catch (ObjectDisposedException)
                    {
                        // The socket was closed by a rebind; its replacement has its own read.
                    }
                }

                try
                {
                    if (data != null && data.Length > 0)
                    {
                        var qd = new QueueData(ip.Address, data);
                        // The lock serialises callbacks from the per-address sockets, so the
                        // handler sees one packet at a time.
                        lock (_queueLock)
                        {
                            OnReceiveData?.Invoke(qd);
                        }
                    }
                }
                catch (NotSupportedException e)
                {
                    _Log.LogIt(ELogLevels.Error, $"process data threw exception: {e}");
                }
            }

            /// <summary>
            /// Send a message to the UDP Multicast Conduit on Device Discovery Conduit Port
            /// </summary>
            /// <param name="bytes"></param>
            public void SendMulticast(byte[] bytes)
            {
                // Each send closes every socket and runs Bind afresh, so the set of sockets used
                // comes from a new address lookup each time; the lock keeps RetryBinding and
                // Dispose from touching the list meanwhile.
                lock (_clientLock)
                {
                    noOfNics = 0;
                    foreach (var client in _clients)
                    {
                        client?.Close();
                        client?.Dispose();
                    }
                    _clients.Clear();
                    Bind();
                    try
                    {
                        foreach (var client in _clients)
                        {
                            try
                            {
                                // The datagram goes to the group address on _DiscoverSendPort,
                                // from each socket's own local address, so the query leaves on
                                // every bound interface.
                                client.Send(bytes, bytes.Length, new IPEndPoint(multicastAddress, _DiscoverSendPort));
                            }
                            catch (Exception e)
                            {
                                OnDiscoveryError?.Invoke(e.Message, 58);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            /// <summary>
            /// Close the multicust UDP clients
            /// </summary>
            public void Dispose()
            {
                lock (_clientLock)
                {
                    // Cancels background bind retries and closes every socket, which ends their
                    // pending reads in a way Receive treats as normal shutdown.
                    _cancellationTokenSource.Cancel();
                    foreach (var client in _clients)
                    {
                        client?.Close();
                        client?.Dispose();
                    }
                    _clients.Clear();
                }
            }
        }

        private static ushort _DiscoverSendPort => DeviceAddresses.DiscoverSendPort;
        private static ushort _DiscoverListenPort => DeviceAddresses.DiscoverListenPort;

        private readonly IPAddress _DiscoverIP = DeviceAddresses.DiscoverAddress;
        /// <summary>
        /// Found devices keyed by their device table entry; the value is true while the device
        /// answers and false once it has timed out.
        /// </summary>
        private readonly ConcurrentDictionary<CVTableDevice, bool> _FoundDevices = new ConcurrentDictionary<CVTableDevice, bool>();
        /// <summary>
        /// Poll period; a device silent for more than this plus 5 seconds counts as gone.
        /// </summary>
        private const int _DiscoverPollTimeInSeconds = 10;
        /// <summary>
        /// Query sent on every poll tick.
        /// </summary>
        private readonly byte[] _DiscoveryQueryPacket = Encoding.ASCII.GetBytes($"* DISCOVER");

        private MulticastUdpClient _DiscoveryClient = null;
        /// <summary>
        /// Only suppresses the public DeviceChanged event; sockets, the timer and
        /// DeviceChangedInternal keep running while paused.
        /// </summary>
        private bool _Paused = false;
        private System.Timers.Timer _Timer = null;

        private readonly Logger _Log = Logger.Log;
        /// <summary>
        /// Filled by Receive and drained by thread-pool workers; every Enqueue and Dequeue happens
        /// under _queueLock.
        /// </summary>
        private readonly Queue<QueueData> _RecCommandQueue = new Queue<QueueData>();
        private readonly object _queueLock = new object();

        public event DeviceChangeEventHandler DeviceChanged;
        public event CommandReceivedEventHandler CommandReceived;
        internal event DiscoverErrorEventHandler DiscoverError;
        internal event DeviceChangeEventHandler DeviceChangedInternal;
        private readonly CommandTranslator _Translator = new CommandTranslator();
        private readonly object deviceUpdateLock = new object();

        public void Dispose()
        {
            Stop();
        }

        /// <summary>
        /// The client and timer are created only when absent, so a repeated Start just clears the
        /// pause; the first query is sent at once rather than after the first 10-second interval.
        /// </summary>
        public void Start()
        {
            if (_DiscoveryClient == null)
            {
                _DiscoveryClient = new MulticastUdpClient(_DiscoverIP);
                _DiscoveryClient.OnReceiveData += Receive;
                _DiscoveryClient.OnDiscoveryError += DiscoveryError;
                _DiscoveryClient.Bind();
            }

            if (_Timer == null)
            {
                _Timer = new System.Timers.Timer(_DiscoverPollTimeInSeconds * 1000);
                _Timer.Elapsed += SendMsgTimer_Elapsed;
                _Timer.AutoReset = true;
                _Timer.Enabled = true;
                _Timer.Start();
                _Log.Debug($"Starting Timer");
                SendMsgTimer_Elapsed(null, null);
            }

            _Paused = false;
        }

        public void Pause()
        {
            _Paused = true;
        }

        public void Resume()
        {
            _Paused = false;
        }

        /// <summary>
        /// Raises the same -1, empty-message error as a completed retry before tearing the client
        /// down. The found devices are cleared, so after the next Start every device is reported as
        /// newly arrived.
        /// </summary>
        public void Stop()
        {
            _Paused = true;

            if (_Timer != null)
            {
                _Timer.Stop();
                _Timer.Enabled = false;
                _Timer.Dispose();
                _Timer = null;
            }

            if (_DiscoveryClient != null)
            {
                try
                {
                    DiscoverError?.Invoke(this, new DiscoverEventArgs(EDeviceTypes.BMA360Dante, -1, string.Empty));
                    _DiscoveryClient.OnReceiveData -= Receive;
                    _DiscoveryClient.OnDiscoveryError -= DiscoveryError;
                    _DiscoveryClient?.Dispose();
                }
                catch (SocketException e)
                {
                    _Log.Debug($"Closing the socket threw exception {e}");
                }

                _DiscoveryClient = null;
            }

            _FoundDevices.Clear();
        }
        /// <summary>
        /// Returns a snapshot of the keys, including devices currently marked unavailable.
        /// </summary>
        public IEnumerable<CVTableDevice> GetFoundDevices()
        {
            return _FoundDevices.Keys;
        }

        /// <summary>
        /// Send a command through the discovery channel -- should be the Discovery Agent Command
        /// </summary>
        /// <param name="cmd"></param>
        public void SendCommandThroughDiscovery(ICmd cmd)
        {
            // Nothing is sent before Start or after Stop. Only an Identify command is translated,
            // and only the first translated packet is multicast, which also rebinds every socket
            // inside SendMulticast.
            if (_DiscoveryClient != null)
            {
                List<byte[]> data = null;

                //Translate the Agent
                if (cmd.PayloadType == Constants.EPayloadType.Identify)
                {
                    _Translator.TranslateCommand(cmd, out data);
                }
                else
                {
                    _Log.LogIt(ELogLevels.Debug, $"Tried to send {cmd.PayloadType} through discovery channel. Not supported.");
                }

                if (data != null)
                {
                    //send the command on all discovery channels
                    try
                    {
                        _DiscoveryClient.SendMulticast(data[0]);
                    }
                    catch (ObjectDisposedException)
                    {
                        // happens on shutdown.  Not error
                    }
                    catch (Exception e)
                    {
                        // Only identify commands are translated, so the cast holds.
                        _Log.Error($"Sending {cmd.PayloadType} threw exception {e}. IP Address = {((CIdentifyCmd)cmd).IPAddress}");
                    }
                }
            }
        }

        public override string ToString()
        {
            return "BMA 360D Discovery Agent";
        }

        /// <summary>
        /// Runs after each poll; the date string was written with en-US formatting in
        /// SendDeviceArrival and is parsed back the same way. Example: a device last heard 16
        /// seconds ago exceeds 10 + 5 and is marked unavailable, while one heard 12 seconds ago
        /// stays. The stored value is not checked, so a device that stays silent is reported as
        /// gone again on every tick.
        /// </summary>
        private void CheckForDisconnectedDevices()
        {
            lock (deviceUpdateLock)
            {
                foreach (KeyValuePair<CVTableDevice, bool> device in _FoundDevices)
                {
                    DateTime dt = DateTime.Parse(device.Key.Date, new CultureInfo("en-US"));

                    TimeSpan ts = new TimeSpan(DateTime.Now.Ticks - dt.Ticks);

                    if (ts.TotalSeconds > _DiscoverPollTimeInSeconds + 5)
                    {
                        // TryUpdate succeeds only if the value is still the one just read, so a
                        // concurrent change to it is not overwritten.
                        _FoundDevices.TryUpdate(device.Key, false, device.Value);
                        device.Key.IsAvailable = false;
                        device.Key.RaiseDateChanged();
                        if (!_Paused)
                        {
                            DeviceChanged?.Invoke(this, new DeviceArrivalEventArgs(EDeviceTypes.BMA360Dante, device.Key, null, device.Key.Date, false));
                        }
                        DeviceChangedInternal?.Invoke(this, new DeviceArrivalEventArgs(EDeviceTypes.BMA360Dante, device.Key, null, device.Key.Date, false));
                    }
                }
            }
        }

        private void DiscoveryError(string msg, int errorCode)
        {
            DiscoverError?.Invoke(this, new DiscoverEventArgs(EDeviceTypes.BMA360Dante, errorCode, msg));
        }

        /// <summary>
        /// Add commands received on the discovery channel to our queue
        /// </summary>
        /// <param name="qd"></param>
        private void Receive(QueueData qd)
        {
            // One work item is queued per packet, so several workers may drain the queue at once;
            // each takes its packet under the lock.
            lock (_queueLock)
            {
                _RecCommandQueue.Enqueue(qd);
                ThreadPool.QueueUserWorkItem(ProcessDiscoveryQueue);
            }
        }

        /// <summary>
        /// Called from the thread pool.  Go until the queue is empty
        /// </summary>
        /// <param name="state"></param>
        private void ProcessDiscoveryQueue(object state)
        {
            QueueData data = null;
            while (_RecCommandQueue.Count > 0)
            {
                try
                {
                    lock (_queueLock)
                    {
                        // The count is checked again under the lock and data is reset after each
                        // packet, so a worker that finds the queue already emptied by another does
                        // nothing.
                        if (_RecCommandQueue.Count > 0)
                        {
                            data = _RecCommandQueue.Dequeue();
                        }
                    }

                    if (data != null)
                    {
                        // Discovery replies become arrivals; identify commands update the locate
                        // flag and are also passed on, and every other command goes out through
                        // CommandReceived.
                        if (_Translator.TranslateCommand(data.Data, out List<ICmd> cmds) == EErrorCode.NoError)
                        {
                            foreach (ICmd cmd in cmds)
                            {
                                if (cmd is CDiscoveryCmd discoveryCmd)
                                {
                                    SendDeviceArrival(discoveryCmd);
                                }
                                else if (cmd is CIdentifyCmd identifyCmd)
                                {
                                    UpdateDeviceLocate(identifyCmd);
                                    CommandReceived?.Invoke(this, new CommandReceivedEventArgs(cmd));
                                }
                                else
                                {
                                    CommandReceived?.Invoke(this, new CommandReceivedEventArgs(cmd));
                                }
                            }
                        }
                        else
                        {
                            _Log.LogIt(ELogLevels.Warning, "Failed to Convert Discovery:");
                        }
                        data = null;
                    }
                }
                catch (ArgumentException ae)
                {
                    _Log.LogIt(ELogLevels.Error, $"threw exception {ae}");
                }
            }
        }

        /// <summary>
        /// A device has arrived on the system.  Add it to the list and blast a message with the CVTable
        /// </summary>
        /// <param name="data"></param>
        private void SendDeviceArrival(CDiscoveryCmd data)
        {
            // Devices are matched by the MAC address of the first table entry. A new one is
            // stamped with the current en-US time and added, and DeviceChanged is raised unless
            // paused; a known one keeps its stored object, whose date, availability and
            // descriptive fields are refreshed from the reply.
            lock (deviceUpdateLock)
            {
                if (data != null)
                {
                    //Send the message
                    KeyValuePair<CVTableDevice, bool> device = _FoundDevices.FirstOrDefault(x => x.Key.MacAddress == data.VTable.VTableDevice[0].MacAddress);

                    if (device.Key == null)
                    {
                        data.VTable.VTableDevice[0].Date = DateTime.Now.ToString(new CultureInfo("en-US"));
                        data.VTable.VTableDevice[0].SetDiscoveryData(data);
                        if (_FoundDevices.TryAdd(data.VTable.VTableDevice[0], true))
                        {
                            if (!_Paused)
                            {
                                DeviceChanged?.Invoke(this, new DeviceArrivalEventArgs((EDeviceTypes)data.DeviceType, data.VTable.VTableDevice[0], data.VTable, data.VTable.VTableDevice[0].Date, true));
                            }
                        }
                    }
                    else
                    {
                        device.Key.Date = DateTime.Now.ToString(new CultureInfo("en-US"));
                        device.Key.IsAvailable = true;
                        data.VTable.VTableDevice[0].SetDiscoveryData(data);
                        device.Key.SetDiscoveryData(data);
                        device.Key.IPAddress = data.VTable?.VTableDevice[0]?.IPAddress;
                        device.Key.Version = data.VTable?.VTableDevice[0]?.Version;
                        device.Key.Name = data.VTable?.VTableDevice[0]?.Name;
                        device.Key.SerialNumber = data.VTable?.VTableDevice[0]?.SerialNumber;
                    }

                    // Raised even when paused; it carries the incoming table entry, which for a
                    // known device is not the stored key.
                    DeviceChangedInternal?.Invoke(this, new DeviceArrivalEventArgs(EDeviceTypes.BMA360Dante, data.VTable.VTableDevice[0], data.VTable, data.VTable.VTableDevice[0].Date, true));
                }
            }
        }

        /// <summary>
        /// Send the Discovery Messages to the multicast address
        /// </summary>
        private void SendDiscoveryMessages()
        {
            _DiscoveryClient.SendMulticast(_DiscoveryQueryPacket);
        }

        /// <summary>
        /// Elapsed handler for the timer that sends messages every combo of poll seconds
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SendMsgTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Runs on a timer thread every 10 seconds and once directly from Start; the disconnect
            // check runs even when no socket is listening.
            if (_DiscoveryClient.IsAnyListening)
            {
                SendDiscoveryMessages();
            }
            CheckForDisconnectedDevices();
        }

        private void UpdateDeviceLocate(CIdentifyCmd identifyCmd)
        {
            if (identifyCmd != null)
            {
                // Devices are matched by name here, not by MAC address; a nonzero Enable turns the
                // locate flag on, zero turns it off, and an unknown name is ignored.
                KeyValuePair<CVTableDevice, bool> device = _FoundDevices.FirstOrDefault(x => x.Key.Name == identifyCmd.Name);

                CVTableDevice deviceKey = device.Key;

                if (deviceKey != null)
                {
                    deviceKey.LocateLED = identifyCmd.Enable != 0;
                }
            }
        }
    }
}
