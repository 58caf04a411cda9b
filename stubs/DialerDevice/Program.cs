// Stand-in for the room device the Dialer logs into over Telnet (the device itself is not
// rebuilt). It listens on 127.0.0.1 (port from the first argument, default 2323), asks for the
// user name and password, answers "Level: Administrator", and then ends every reply with the
// "=>" prompt the Dialer waits for. A registration inquiry is answered as registered; every other
// command only gets the prompt. Point a Dialer connection at it: method Telnet, address 127.0.0.1,
// that port, any user name and password.
using System.Net;
using System.Net.Sockets;
using System.Text;

int port = args.Length > 0 ? int.Parse(args[0]) : 2323;
TcpListener listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"Device stand-in on 127.0.0.1:{port}");
while (true)
{
    TcpClient client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => Serve(client));
}

static async Task Serve(TcpClient client)
{
    using (client)
    using (NetworkStream stream = client.GetStream())
    using (StreamReader reader = new StreamReader(stream, Encoding.ASCII))
    using (StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
    {
        await writer.WriteAsync("Username: ");
        if (await reader.ReadLineAsync() == null) return;
        await writer.WriteAsync("Password: ");
        if (await reader.ReadLineAsync() == null) return;
        await writer.WriteLineAsync("Level: Administrator");
        await writer.WriteAsync("=>");
        string line;
        while ((line = await reader.ReadLineAsync()) != null)
        {
            string command = line.Trim();
            Console.WriteLine("< " + command);
            string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            // "EP UA 1 INQUIRE REG_STATUS" -> "EP UA 1 INQUIRE_RESULT REG_STATUS REGISTERED_PRIMARY"
            if (words.Length >= 5 && words[3] == "INQUIRE" && words[4] == "REG_STATUS")
                await writer.WriteLineAsync($"{words[0]} {words[1]} {words[2]} INQUIRE_RESULT REG_STATUS REGISTERED_PRIMARY");
            await writer.WriteAsync("=>");
        }
    }
}
