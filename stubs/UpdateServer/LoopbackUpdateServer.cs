// Stand-in for the update web site: a plain HTTP server on 127.0.0.1 that serves the files of one
// folder (the catalogue and the update files) by name. Not the real site; the program's update
// address setting (ExConstants.WEBSITEURL) is pointed at Url.
using System.Net;
using System.Net.Sockets;

namespace UpdateServer
{
    public sealed class LoopbackUpdateServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string folder;

        public LoopbackUpdateServer(string folder)
        {
            this.folder = Path.GetFullPath(folder);
            Url = $"http://127.0.0.1:{FreePort()}/";
            listener.Prefixes.Add(Url);
            listener.Start();
            _ = Task.Run(ServeAsync);
        }

        public string Url { get; }

        /// <summary>Names of the files asked for, in order.</summary>
        public List<string> Requests { get; } = new List<string>();

        private async Task ServeAsync()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }

                string name = Uri.UnescapeDataString(context.Request.Url.AbsolutePath.TrimStart('/'));
                lock (Requests)
                {
                    Requests.Add(name);
                }
                string path = Path.GetFullPath(Path.Combine(folder, name));
                if (path.StartsWith(folder + Path.DirectorySeparatorChar, StringComparison.Ordinal) && File.Exists(path))
                {
                    byte[] data = await File.ReadAllBytesAsync(path);
                    context.Response.ContentLength64 = data.Length;
                    await context.Response.OutputStream.WriteAsync(data);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
        }
    }
}
