// Stand-in for SQL Server, which can't run on these machines (see README.md): a small TDS 7.4
// listener on loopback that speaks as much of the protocol as the managed System.Data.SqlClient
// sends for CodePlex.Diagnostics (pre-login without encryption, login, transaction-manager requests
// and stored-procedure calls), and runs each procedure call as the PostgreSQL function of the same
// name, on one PostgreSQL connection per client.
// Usage: SqlServer <port> <PostgreSQL connection string>
using System.Net;
using System.Net.Sockets;
using CodePlex.SqlServerStandIn;

int port = int.Parse(args[0]);
string postgres = args[1];
var listeners = new List<TcpListener> { new TcpListener(IPAddress.Loopback, port) };
if (Socket.OSSupportsIPv6)
{
    listeners.Add(new TcpListener(IPAddress.IPv6Loopback, port));
}

foreach (TcpListener listener in listeners)
{
    listener.Start();
    _ = Task.Run(async () =>
    {
        while (true)
        {
            TcpClient client = await listener.AcceptTcpClientAsync();
            _ = Task.Run(() => new TdsSession(client, postgres).Run());
        }
    });
}

Console.WriteLine($"SQL Server stand-in listening on localhost:{port}");
await Task.Delay(Timeout.Infinite);
