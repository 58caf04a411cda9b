// Stand-in for the room device the Dialer logs into over Telnet (the device itself is not
// rebuilt). It listens on 127.0.0.1 (port from the first argument, default 2323), asks for the
// user name and password, answers "Level: Administrator", and then ends every reply with the
// "=>" prompt the Dialer waits for. It answers the inquiries the Dialer waits for after login:
// registration (registered), display name, active parties (all idle), do-not-disturb and call
// forwarding, the last two as the Dialer last set them with its DND and forward keys; the DND key
// is reported back as pressed. Every other command only gets the prompt. Point a Dialer
// connection at it: method Telnet, address 127.0.0.1, that port, any user name and password.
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
        string dnd = "DND_NOT_SET";
        string forwarding = "INACTIVE";
        string line;
        while ((line = await reader.ReadLineAsync()) != null)
        {
            string command = line.Trim();
            Console.WriteLine("< " + command);
            string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length < 5)
            {
                await writer.WriteAsync("=>");
                continue;
            }
            string endpoint = $"{words[0]} {words[1]} {words[2]}";
            string value = words.Length > 5 ? words[5] : "";
            // "EP UA 1 INQUIRE REG_STATUS" -> "EP UA 1 INQUIRE_RESULT REG_STATUS REGISTERED_PRIMARY"
            if (words[3] == "INQUIRE" && words[4] == "REG_STATUS")
                await writer.WriteLineAsync($"{endpoint} INQUIRE_RESULT REG_STATUS REGISTERED_PRIMARY");
            else if (words[3] == "SETTINGS" && (words[4] == "DISPLAY_NAME" || words[4] == "LOCAL_NUMBER"))
                await writer.WriteLineAsync($"{endpoint} SETTINGS {words[4]} Room");
            else if (words[3] == "INQUIRE" && words[4] == "ACTIVE_PARTIES")
                await writer.WriteLineAsync($"{endpoint} INQUIRE_RESULT ACTIVE_PARTIES IDLE;IDLE;IDLE;IDLE;IDLE");
            else if (words[3] == "KEY" && words[4] == "KEY_DO_NOT_DISTURB")
            {
                // The device reports the DND key back as it was pressed ("... KEY_DO_NOT_DISTURB 2").
                dnd = value == "1" ? "DND_CALL_MUTE" : value == "2" ? "DND_CALL_REJECT" : "DND_NOT_SET";
                await writer.WriteLineAsync(command);
            }
            else if (words[3] == "INQUIRE" && words[4] == "DND_STATUS")
                await writer.WriteLineAsync($"{endpoint} INQUIRE_RESULT DND_STATUS {dnd}");
            // "KEY KEY_FORWARD CFW-BUSY;5551234" sets forwarding, "KEY KEY_FORWARD CFW-NONE" clears it.
            else if (words[3] == "KEY" && words[4] == "KEY_FORWARD")
                forwarding = value.StartsWith("CFW-NONE") || value == "" ? "INACTIVE" : "ACTIVE;" + value;
            else if (words[3] == "INQUIRE" && words[4] == "CFW_STATUS")
                await writer.WriteLineAsync($"{endpoint} INQUIRE_RESULT CFW_STATUS {forwarding}");
            await writer.WriteAsync("=>");
        }
    }
}
