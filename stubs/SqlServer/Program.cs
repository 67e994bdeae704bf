// Replacement for Microsoft SQL Server, not its code: a small TDS server that hands the program's T-SQL, turned
// into SQLite's form, to SQLite. Usage: mono SqlServer.exe [--port 1433] --db FILE [--script FILE.sql]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 1433;
            string db = null, script = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--db") db = args[i + 1];
                else if (args[i] == "--script") script = args[i + 1];
            }
            if (db == null)
            {
                Console.Error.WriteLine("usage: mono SqlServer.exe [--port 1433] --db FILE [--script FILE.sql]");
                return 2;
            }
            if (!File.Exists(db))
                Database.Create(db, script == null ? "" : File.ReadAllText(script));

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1," + ((IPEndPoint)listener.LocalEndpoint).Port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new TdsSession(client, db).Run()) { IsBackground = true }.Start();
            }
        }
    }
}
