// Stand-in for the registries' whois servers, which can't be reached from the test machines.
// Usage: WhoisServer <hosts file> <records folder>
// For each folder records/<server> whose name the hosts file maps to an address, it listens on
// that address, port 43. Each connection sends one query line; the reply is the bytes of
// records/<server>/<query> where that file exists, else a "No match" line; then it closes.
using System.Net;
using System.Net.Sockets;
using System.Text;

var addresses = new Dictionary<string, IPAddress>();
foreach (var line in File.ReadAllLines(args[0]))
{
    var fields = line.Split('#')[0].Split((char[]?)null, StringSplitOptions.RemoveEmptyEntries);
    for (int i = 1; i < fields.Length; i++)
        addresses[fields[i]] = IPAddress.Parse(fields[0]);
}

var servers = new List<Task>();
foreach (var folder in Directory.GetDirectories(args[1]))
{
    var name = Path.GetFileName(folder);
    if (!addresses.TryGetValue(name, out var address)) continue;
    var listener = new TcpListener(address, 43);
    listener.Start();
    Console.WriteLine($"{name} on {address}:43");
    servers.Add(Serve(listener, folder));
}
Console.WriteLine("ready");
await Task.WhenAll(servers);

static async Task Serve(TcpListener listener, string folder)
{
    while (true)
    {
        var client = await listener.AcceptTcpClientAsync();
        _ = Answer(client, folder);
    }
}

static async Task Answer(TcpClient client, string folder)
{
    using (client)
    {
        var stream = client.GetStream();
        var query = new List<byte>();
        var one = new byte[1];
        while (await stream.ReadAsync(one) == 1 && one[0] != '\n')
            query.Add(one[0]);
        var text = Encoding.ASCII.GetString(query.ToArray()).TrimEnd('\r');
        var record = Path.Combine(folder, text);
        var reply = text.Length > 0 && File.Exists(record)
            ? File.ReadAllBytes(record)
            : Encoding.ASCII.GetBytes($"No match for \"{text}\".\n");
        await stream.WriteAsync(reply);
    }
}
