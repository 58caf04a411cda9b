// Stand-in for the IPWorks TFTP client (nsoftware.async.IPWorks, not served): only the members
// BMA360DanteDeviceHandler calls. PutFile sends LocalFile to TFTPServer as RemoteFile with a real
// TFTP write (RFC 1350, octet mode, 512-byte blocks, each block acknowledged before the next).
// Interrupt stops a running transfer, which then fails with code 301. TFTPPort (69 by default)
// lets a run point it at a loopback TFTP server.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace nsoftware.@async.IPWorks
{
    public class Tftpclient
    {
        private const int BlockSize = 512;
        private const int Retries = 5;
        private CancellationTokenSource _cancel;

        /// <summary>
        /// The license key is only stored in this stub and never checked, unlike the IPWorks
        /// component, which uses it to license itself at run time.
        /// </summary>
        public string RuntimeLicense { get; set; }

        public string TFTPServer { get; set; }

        public int TFTPPort { get; set; } = 69;

        public string LocalFile { get; set; }

        public string RemoteFile { get; set; }

        /// <summary>Milliseconds to wait for each answer before sending again.</summary>
        public int Timeout { get; set; } = 1000;

        public bool Idle => _cancel == null;

        public event EventHandler<TftpclientStartTransferEventArgs> OnStartTransfer;

        public event EventHandler<TftpclientTransferEventArgs> OnTransfer;

        public event EventHandler<TftpclientEndTransferEventArgs> OnEndTransfer;

        public event EventHandler<TftpclientErrorEventArgs> OnError;

        public Task Interrupt()
        {
            _cancel?.Cancel();
            return Task.CompletedTask;
        }

        public async Task PutFile()
        {
            byte[] file = File.ReadAllBytes(LocalFile);
            var cancel = new CancellationTokenSource();
            _cancel = cancel;
            try
            {
                using var udp = new UdpClient(new IPEndPoint(IPAddress.Any, 0));
                IPEndPoint server = new IPEndPoint(Dns.GetHostAddresses(TFTPServer).First(a => a.AddressFamily == AddressFamily.InterNetwork), TFTPPort);

                byte[] wrq = Concat(new byte[] { 0, 2 }, Encoding.ASCII.GetBytes(RemoteFile + "\0octet\0"));
                // The server answers the request from a port of its own; the rest goes there.
                server = (await Exchange(udp, wrq, server, 0, true, cancel.Token)).Item1;
                OnStartTransfer?.Invoke(this, new TftpclientStartTransferEventArgs());

                int blocks = file.Length / BlockSize + 1;
                for (int block = 1; block <= blocks; block++)
                {
                    int offset = (block - 1) * BlockSize;
                    int count = Math.Min(BlockSize, file.Length - offset);
                    byte[] data = new byte[4 + count];
                    data[1] = 3;
                    data[2] = (byte)((block >> 8) & 0xff);
                    data[3] = (byte)(block & 0xff);
                    Array.Copy(file, offset, data, 4, count);
                    await Exchange(udp, data, server, (ushort)block, false, cancel.Token);
                    int percent = (int)((long)(offset + count) * 100 / Math.Max(1, file.Length));
                    OnTransfer?.Invoke(this, new TftpclientTransferEventArgs(offset + count, percent));
                }

                OnEndTransfer?.Invoke(this, new TftpclientEndTransferEventArgs());
            }
            catch (OperationCanceledException)
            {
                throw Fail(301, "Transfer aborted by user.");
            }
            catch (SocketException e)
            {
                throw Fail(e.ErrorCode, e.Message);
            }
            finally
            {
                _cancel = null;
            }
        }

        /// <summary>
        /// Sends a packet until the matching ACK comes back; an ERROR packet ends the transfer.
        /// </summary>
        private async Task<Tuple<IPEndPoint, byte[]>> Exchange(UdpClient udp, byte[] packet, IPEndPoint to, ushort block, bool anyPort, CancellationToken token)
        {
            for (int attempt = 0; attempt < Retries; attempt++)
            {
                await udp.SendAsync(packet, packet.Length, to);
                using var wait = CancellationTokenSource.CreateLinkedTokenSource(token);
                wait.CancelAfter(Timeout);
                try
                {
                    while (true)
                    {
                        UdpReceiveResult r = await udp.ReceiveAsync(wait.Token);
                        if (!r.RemoteEndPoint.Address.Equals(to.Address) || (!anyPort && r.RemoteEndPoint.Port != to.Port) || r.Buffer.Length < 4)
                        {
                            continue;
                        }
                        int opcode = (r.Buffer[0] << 8) | r.Buffer[1];
                        int number = (r.Buffer[2] << 8) | r.Buffer[3];
                        if (opcode == 5)
                        {
                            throw Fail(number, Encoding.ASCII.GetString(r.Buffer, 4, r.Buffer.Length - 4).TrimEnd('\0'));
                        }
                        if (opcode == 4 && number == block)
                        {
                            return Tuple.Create(r.RemoteEndPoint, r.Buffer);
                        }
                    }
                }
                catch (OperationCanceledException) when (!token.IsCancellationRequested)
                {
                    // no answer in time: send again
                }
            }
            throw Fail(10060, "Timeout: no answer from the TFTP server.");
        }

        private IPWorksTftpclientException Fail(int code, string message)
        {
            OnError?.Invoke(this, new TftpclientErrorEventArgs(code, message));
            return new IPWorksTftpclientException(code, message);
        }

        private static byte[] Concat(byte[] a, byte[] b)
        {
            byte[] r = new byte[a.Length + b.Length];
            a.CopyTo(r, 0);
            b.CopyTo(r, a.Length);
            return r;
        }
    }

    public class IPWorksTftpclientException : Exception
    {
        public IPWorksTftpclientException(int code, string message) : base(message)
        {
            Code = code;
        }

        public int Code { get; }
    }

    public class TftpclientStartTransferEventArgs : EventArgs
    {
    }

    public class TftpclientEndTransferEventArgs : EventArgs
    {
    }

    public class TftpclientTransferEventArgs : EventArgs
    {
        public TftpclientTransferEventArgs(long bytesTransferred, int percentDone)
        {
            BytesTransferred = bytesTransferred;
            PercentDone = percentDone;
        }

        public long BytesTransferred { get; }

        public int PercentDone { get; }
    }

    public class TftpclientErrorEventArgs : EventArgs
    {
        public TftpclientErrorEventArgs(int errorCode, string description)
        {
            ErrorCode = errorCode;
            Description = description;
        }

        public int ErrorCode { get; }

        public string Description { get; }
    }
}
