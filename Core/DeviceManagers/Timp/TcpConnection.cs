/*
 * Manages a single TCP client to a device. Connect picks a local IPv4 address on the device's
 * network, binds to it and starts an asynchronous connect, whose callback begins a read loop into
 * one shared 128 KiB buffer. Each completed read is copied into a receive queue, and a dedicated
 * thread drains it and raises CommandReceived for each chunk. A chunk is whatever one read
 * returned, not necessarily one whole command. SendCommand queues outgoing buffers, and a second
 * thread writes them with a pause after each one. Both threads run until Disconnect sets
 * _QuitThread, then clear their queue and null their thread field so a later start creates a new
 * thread.
 */
using Common;
using DmsProtocol_V1;

using C1Logger;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Net;
using System.Threading;

namespace DeviceManagers.Timp
{
    /// <summary>
    /// Owns one TCP link to the unit on port 4912 (DeviceAddresses.DevicePort), bound to a local card on the unit's network.
    /// Outgoing and incoming byte buffers pass through queues drained by dedicated foreground
    /// threads.
    /// </summary>
    internal class TcpConnection : IDisposable
    {
        #region Constructors

        public TcpConnection()
        { }

        #endregion Constructors

        #region Events

        public event RawCommandReceivedEventHandler CommandReceived;

        public event DisconnectedEventHandler DeviceDisconnected;

        public event DeviceConnectedEventHandler DeviceConnected;

        #endregion Events

        #region Properties

        /// <summary>
        /// Connect passes this to BeginConnect, and GetMatchingNicAddress parses it with
        /// IPAddress.Parse, so a value that is not an IP literal makes the parse throw and Connect
        /// return false.
        /// </summary>
        public string Address { get; set; }

        public bool Connected
        {
            get
            {
                // TcpClient.Connected reflects the state as of the last socket operation, so a
                // dropped link can still read true until a read or write fails.
                return _TcpClient != null && _TcpClient.Connected;
            }
        }

        public bool SendQueueEmpty
        {
            get
            {
                // Read without taking the send lock, so the result is only a snapshot.
                return _SendCommandQueue.Count == 0;
            }
        }

        public long LastTimeCommandSent
        {
            get
            {
                // DateTime.Now ticks, in 100 ns units, of the last successful write or of a
                // completed connect; 0 before the first connection.
                return _LastTimeCommandSent;
            }
        }

        #endregion Properties

        #region Methods

        public void Dispose()
        {
            // If a client exists, this raises DeviceDisconnected with CommManagerShutdown, and it
            // always signals both worker threads to stop.
            Disconnect(EDisconnectReason.CommManagerShutdown);
        }

        /// <summary>
        /// Returns true as soon as the asynchronous connect has started; the outcome arrives later
        /// from OnConnect through DeviceConnected or DeviceDisconnected. Any earlier client is
        /// closed first without raising an event.
        /// </summary>
        public bool Connect()
        {
            var flag = true;

            if (_TcpClient != null)
            {
                Disconnect(EDisconnectReason.Unknown, false);
            }

            // _QuitThread is reset here, after the old client is closed, so worker threads started
            // for this connection keep running.
            _QuitThread = false;

            try
            {
                var localAddress = GetMatchingNicAddress();

                if (localAddress == null)
                {
                    // When no card matches, the client binds to any local address, and port 0 lets
                    // the OS choose the local port.
                    localAddress = IPAddress.Any;
                }
                _TcpClient = new TcpClient(new IPEndPoint(localAddress, 0));
                _TcpClient.BeginConnect(Address, DeviceAddresses.DevicePort, OnConnect, _TcpClient);
            }
            catch
            {
                flag = false;
            }

            if (flag)
            {
                // A new receive thread is created only when _RecQueueThread is null. A previous
                // thread that has not yet exited simply keeps running, because _QuitThread was
                // reset above.
                StartReceiveThread();
            }
            else
            {
                // This Disconnect raises DeviceDisconnected only if a TcpClient was created before
                // the exception.
                Disconnect(EDisconnectReason.InitialConnectFailed);
            }

            return flag;
        }

        public void Disconnect(EDisconnectReason reason, bool sendEvent = true)
        {
            // The lock serializes the failure paths, so the client is closed once. Later calls
            // find _TcpClient null and raise no event.
            lock (_DisconnectLocker)
            {
                // Both worker loops exit on their next pass and discard whatever is still queued.
                _QuitThread = true;

                if (sendEvent && _TcpClient != null)
                {
                    DeviceDisconnected?.Invoke(this, new DisconnectedEventArgs(reason));
                }

                _TcpClient?.Close();
                _TcpClient = null;
            }
        }

        /// <summary>
        /// Commands passed in while disconnected are dropped without notice. The send thread is
        /// created on the first send after a disconnect.
        /// </summary>
        public void SendCommand(byte[] cmd)
        {
            if (Connected)
            {
                lock (_Sendlocker)
                {
                    _SendCommandQueue.Enqueue(cmd);
                }

                StartSendThread();
            }
        }

        /// <summary>
        /// Returns true when queued commands were discarded.
        /// </summary>
        public bool ClearSendQueue()
        {
            var pending = false;

            lock (_Sendlocker)
            {
                pending = _SendCommandQueue.Any();
                _SendCommandQueue.Clear();
            }

            return pending;
        }

        #endregion Methods

        #region Fields

        /// <summary>
        /// Pause in milliseconds after each write, before the next queued command goes out.
        /// </summary>
        private const int _TimeToWaitForSendingCommands = 50;

        private readonly Queue<byte[]> _SendCommandQueue = new();

        private readonly Queue<byte[]> _RecCommandQueue = new();

        private readonly object _Sendlocker = new();

        private readonly object _RecvLocker = new();

        private readonly object _DisconnectLocker = new();

        private readonly C1Logger.Logger _Logger = C1Logger.Logger.Log;

        /// <summary>
        /// One buffer is reused by every BeginRead. Each new read is issued only after the previous
        /// chunk has been copied out of it.
        /// </summary>
        private readonly byte[] _Buffer = new byte[131072];

        private TcpClient _TcpClient;

        private Thread _SendQueueThread;

        private Thread _RecQueueThread;

        private bool _QuitThread;

        private long _LastTimeCommandSent;

        #endregion Fields

        #region Private Methods

        private static bool CanAddAddress(IPAddress add)
        {
            bool flag = true;
            if (add.ToString() == "127.0.0.1")
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Picks the local address to bind. If exactly one up IPv4 card shares the device's first
        /// three octets, its address is used. If several do, the first one whose own address
        /// answers a ping is used. Otherwise the first card of all that answers a ping is used, or
        /// null if none does. The pings go to the local card addresses, not to the device.
        /// </summary>
        private IPAddress GetMatchingNicAddress()
        {
            var list = GetNetworkCardsExt();
            var remoteAddress = IPAddress.Parse(Address);

            var addresses = list.Where(addr =>
            {
                return remoteAddress.IsInSameNetworkAs(addr);
            });

            if (addresses != null)
            {
                var items = addresses.ToArray();

                if (items.Length == 1)
                {
                    return items[0].Address;
                }

                if (items.Length > 1)
                {
                    var item = items.Where(addr1 =>
                    {
                        return addr1.Address.AttemptPing();
                    });

                    if (item != null)
                    {
                        var found = item.FirstOrDefault();
                        if (found != null)
                        {
                            return found.Address;
                        }
                    }
                }
            }

            // This fallback also runs when several cards share the device's network but none of
            // them answered. Each ping can take up to 120 ms, and the pings run one after another
            // on the thread that called Connect.
            var addresses1 = list.Where(addr1 =>
            {
                return addr1.Address.AttemptPing();
            });

            if (addresses1 != null)
            {
                var items1 = addresses1.ToArray();

                if (items1.Length == 0)
                {
                    return null;
                }

                return items1[0].Address;
            }

            return null;
        }

        private static List<UnicastIPAddressInformation> GetNetworkCardsExt()
        {
            // Collects the IPv4 unicast addresses of interfaces that are up. If enumeration
            // throws, whatever was gathered so far is returned.
            List<UnicastIPAddressInformation> list = new List<UnicastIPAddressInformation>();

            try
            {
                foreach (var nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    var ipProperties = nic.GetIPProperties();

                    for (int index = 0; index < ipProperties.UnicastAddresses.Count; ++index)
                    {
                        var address = ipProperties.UnicastAddresses[index].Address;
                        if (CanAddAddress(address) && address.AddressFamily == AddressFamily.InterNetwork && nic.OperationalStatus == OperationalStatus.Up)
                        {
                            list.Add(ipProperties.UnicastAddresses[index]);
                        }
                    }
                }
            }
            catch { }//don't care

            return list;
        }

        private void OnConnect(IAsyncResult ar)
        {
            if (ar.AsyncState is TcpClient client)
            {
                // A client with no socket is reported as a failed initial connect, and reading
                // never begins.
                if (client.Client == null)
                {
                    DeviceDisconnected?.Invoke(this, new DisconnectedEventArgs(EDisconnectReason.InitialConnectFailed)); return;
                }

                try
                {
                    client.EndConnect(ar);
                    // Reading begins before DeviceConnected is raised. The stream is passed as
                    // state so OnReceiveData can restart reading on it.
                    client.GetStream().BeginRead(_Buffer, 0, _Buffer.Length, OnReceiveData, client.GetStream());
                    DeviceConnected?.Invoke(this, new DeviceConnectedEventArgs());
                    // The time of the connect counts as the last send time.
                    _LastTimeCommandSent = DateTime.Now.Ticks;
                }
                catch
                {
                    DeviceDisconnected?.Invoke(this, new DisconnectedEventArgs(EDisconnectReason.InitialConnectFailed));
                }
            }
        }

        private void OnReceiveData(IAsyncResult ar)
        {
            if (ar.AsyncState is NetworkStream stream)
            {
                try
                {
                    int length = stream.EndRead(ar);
                    // A read of zero bytes means the peer closed the stream. The read loop then
                    // ends without calling Disconnect.
                    if (length > 0)
                    {
                        var receivedData = new byte[length];
                        // The data is copied out because the next BeginRead overwrites _Buffer.
                        Array.Copy(_Buffer, 0, receivedData, 0, receivedData.Length);

                        lock (_RecvLocker)
                        {
                            _RecCommandQueue.Enqueue(receivedData);
                        }

                        stream.BeginRead(_Buffer, 0, _Buffer.Length, OnReceiveData, stream);
                    }
                }
                catch (Exception)
                {
                    // The read of a client that a later Connect closed and replaced fails too;
                    // only a failed read of the current client ends the link.
                    if (stream.Socket == _TcpClient?.Client)
                    {
                        Disconnect(EDisconnectReason.DataReceiveFailed);
                    }
                }
            }
        }

        /// <summary>
        /// While idle, this polls every millisecond. Count is checked outside the lock, so Dequeue
        /// can still find the queue empty, and the catch turns that into a skipped pass.
        /// CommandReceived is raised on this thread outside the lock, so handlers run one at a time
        /// in arrival order.
        /// </summary>
        private void ProcessReceiveQueue()
        {
            while (!_QuitThread)
            {
                if (_RecCommandQueue.Count > 0)
                {
                    byte[] buffer;
                    lock (_RecvLocker)
                    {
                        try
                        {
                            buffer = _RecCommandQueue.Dequeue();
                        }
                        catch (InvalidOperationException)
                        {
                            buffer = null;
                        }
                    }

                    if (buffer != null)
                    {
                        CommandReceived?.Invoke(this, new RawCommandReceivedEventArgs(buffer));
                    }
                }
                else
                {
                    Thread.Sleep(1);
                }
            }

            // On exit, unprocessed chunks are discarded and the field is nulled so
            // StartReceiveThread can create a new thread.
            lock (_RecvLocker)
            {
                _RecCommandQueue.Clear();
            }

            _RecQueueThread = null;
        }

        /// <summary>
        /// Uses the same polling and dequeue steps as the receive side. A failed write or a lost
        /// connection calls Disconnect, which sets _QuitThread and ends this loop after the current
        /// pass.
        /// </summary>
        private void ProcessSendQueue()
        {
            while (!_QuitThread)
            {
                if (_SendCommandQueue.Count > 0)
                {
                    byte[] buffer;
                    lock (_Sendlocker)
                    {
                        try
                        {
                            buffer = _SendCommandQueue.Dequeue();
                        }
                        catch (InvalidOperationException)
                        {
                            buffer = null;
                        }
                    }

                    if (buffer != null)
                    {
                        if (Connected)
                        {
                            try
                            {
                                _TcpClient.GetStream().Write(buffer, 0, buffer.Length);
                                _LastTimeCommandSent = DateTime.Now.Ticks;
                            }
                            catch (Exception)
                            {
                                Disconnect(EDisconnectReason.DataSendFailed);
                            }

                            // Throttles sending to at most one command per 50 ms, so ten queued
                            // commands take about half a second.
                            Thread.Sleep(_TimeToWaitForSendingCommands);
                        }
                        else
                        {
                            Disconnect(EDisconnectReason.NotConnected);
                        }
                    }
                }
                else
                {
                    Thread.Sleep(1);
                }
            }

            lock (_Sendlocker)
            {
                _SendCommandQueue.Clear();
            }

            _SendQueueThread = null;
        }

        private void StartReceiveThread()
        {
            if (_RecQueueThread == null)
            {
                var threadStart = new ThreadStart(ProcessReceiveQueue);
                // A foreground thread, because IsBackground is false, so it keeps the process
                // alive until _QuitThread is set.
                _RecQueueThread = new Thread(threadStart)
                {
                    IsBackground = false,
                    Name = "TcpConnection Receive Queue",
                    Priority = ThreadPriority.Normal
                };
                _RecQueueThread.Start();
            }
        }

        private void StartSendThread()
        {
            if (_SendQueueThread == null)
            {
                var threadStart = new ThreadStart(ProcessSendQueue);
                // Also a foreground thread, so it keeps the process alive until Disconnect sets
                // _QuitThread.
                _SendQueueThread = new Thread(threadStart)
                {
                    IsBackground = false,
                    Name = "TcpConnection Send Queue",
                    Priority = ThreadPriority.Normal
                };
                _SendQueueThread.Start();
            }
        }
        #endregion Private Methods
    }
}
