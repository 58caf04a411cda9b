/*
 * Logs in to a device over telnet and then relays its raw output. Connect starts a background
 * thread running Run, which opens the TCP link and stores the client and stream under _lock, where
 * SendMessage and Disconnect also find them. Until login succeeds, each read is added to ASCII
 * text that is matched against the DialerConstants prompts and answered. After the administrator
 * level appears, each read is passed on unchanged. When the read loop ends, Run clears the shared
 * state only if it still owns it, and raises OnlineChanged(false) only if the link had been
 * online.
 */
using C1Logger;
using System.Net.Sockets;
using System.Text;

namespace Dialer.Models
{
    /// <summary>
    /// Telnet client to a room device. Connect opens TCP to IP_Address:Port on a worker thread and
    /// answers the device's "Username:" and "Password:" prompts with User and Password; once the
    /// device reports "Level: Administrator" the link is online and every later read is handed on
    /// through BinarySocketMessageReceived.
    /// </summary>
    public class LorneDexTelnetSocketModel
    {
        public delegate void BinarySocketMessageReceivedHandler(object sender, byte[] message);
        public delegate void ErrorSendingPacketHandler(byte[] packet, string message);
        public delegate void OnlineChangedHandler(bool online);

        public event BinarySocketMessageReceivedHandler BinarySocketMessageReceived;
        public event ErrorSendingPacketHandler ErrorSendingPacket;
        public event OnlineChangedHandler OnlineChanged;

        /// <summary>
        /// Guards the swaps of _client, _stream and _online between the worker thread and callers
        /// of SendMessage or Disconnect. SendMessage holds it during Write, so Disconnect cannot
        /// dispose the stream in the middle of a send.
        /// </summary>
        private readonly object _lock = new object();
        private TcpClient _client;
        private NetworkStream _stream;
        private bool _online;

        public ConnectionModel ConnectionInfo { get; set; }
        public string IP_Address { get; set; }
        public int Port { get; set; } = 23;
        public string User { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// True once the login is accepted, until the link closes.
        /// </summary>
        public bool Connected
        {
            get { return _online && _client != null && _client.Connected; }
        }

        public void Connect()
        {
            // Each call starts its own thread and TcpClient. A newer Run overwrites _client, so an
            // older Run that ends later finds it is no longer the owner and leaves the shared
            // state alone.
            Thread worker = new Thread(Run) { IsBackground = true, Name = "Telnet " + IP_Address };
            worker.Start();
        }

        /// <summary>
        /// Closes the link; raiseEvent reports the change through OnlineChanged.
        /// </summary>
        public void Disconnect(object sender, bool raiseEvent)
        {
            bool wasOnline;
            lock (_lock)
            {
                // The old state is captured under the lock so OnlineChanged(false) fires only if
                // the link was online. The event is raised after the lock is released. Closing the
                // stream ends the worker's blocked Read; Run then finds _client no longer its own
                // and skips its own offline event, so the event is not raised twice.
                wasOnline = _online;
                _online = false;
                _stream?.Dispose();
                _client?.Close();
                _stream = null;
                _client = null;
            }
            if (raiseEvent && wasOnline)
                OnlineChanged?.Invoke(false);
        }

        public bool SendMessage(byte[] message)
        {
            try
            {
                lock (_lock)
                {
                    // Sends are refused until login has finished, even though the stream already
                    // exists, so caller bytes never mix with the answers to the login prompts.
                    if (_stream == null || !_online)
                    {
                        ErrorSendingPacket?.Invoke(message, "Not connected");
                        return false;
                    }
                    _stream.Write(message, 0, message.Length);
                }
                return true;
            }
            catch (Exception e)
            {
                ErrorSendingPacket?.Invoke(message, e.Message);
                return false;
            }
        }

        private void Run()
        {
            // The client is kept in a local variable so the cleanup after the loop can tell
            // whether the shared fields still refer to this connection.
            TcpClient client = new TcpClient();
            try
            {
                client.Connect(IP_Address, Port);
                NetworkStream stream = client.GetStream();
                lock (_lock)
                {
                    _client = client;
                    _stream = stream;
                }
                byte[] buffer = new byte[4096];
                StringBuilder login = new StringBuilder();
                int read;
                // Read returns 0 when the device closes the link, which ends the loop and goes to
                // the cleanup.
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    // The received bytes are copied so handlers get their own array rather than
                    // the buffer that the next Read reuses.
                    byte[] data = new byte[read];
                    Array.Copy(buffer, data, read);
                    if (_online)
                    {
                        BinarySocketMessageReceived?.Invoke(this, data);
                        continue;
                    }
                    // Text is accumulated because a prompt can arrive split over several reads; it
                    // is matched once its last piece has arrived.
                    login.Append(Encoding.ASCII.GetString(data));
                    string text = login.ToString();
                    // Failure replies are checked first. The break skips any further prompt
                    // handling, and the null packet marks this as a login failure rather than a
                    // failed send.
                    if (text.Contains(DialerConstants.TooManyConnections) || text.Contains(DialerConstants.Invalid))
                    {
                        ErrorSendingPacket?.Invoke(null, text.Trim());
                        break;
                    }
                    if (text.Contains(DialerConstants.AdminLevel))
                    {
                        _online = true;
                        OnlineChanged?.Invoke(true);
                    }
                    else if (text.TrimEnd().EndsWith(DialerConstants.UserNameEllipsis))
                    {
                        // Clearing after each answer keeps the same prompt text from being
                        // matched, and answered, again on the next read.
                        login.Clear();
                        Write(stream, User);
                    }
                    else if (text.TrimEnd().EndsWith(DialerConstants.PasswordEllipsis))
                    {
                        login.Clear();
                        Write(stream, Password);
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log.LogIt(ELogLevels.Error, "Telnet connection to " + IP_Address + ":" + Port + " failed: " + e.Message);
            }
            bool wasOnline = _online;
            lock (_lock)
            {
                // If Disconnect or a newer Connect has already replaced _client, this run leaves
                // the fields as they are and raises no event.
                if (_client == client)
                {
                    _online = false;
                    _stream = null;
                    _client = null;
                }
                else
                    wasOnline = false;
            }
            client.Close();
            if (wasOnline)
                OnlineChanged?.Invoke(false);
        }

        private static void Write(NetworkStream stream, string text)
        {
            // Each answer is ended with the platform newline, which is CRLF on Windows, so the
            // device reads it as a complete line.
            byte[] bytes = Encoding.ASCII.GetBytes(text + Environment.NewLine);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
