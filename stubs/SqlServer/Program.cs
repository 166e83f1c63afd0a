// Stands in for Microsoft SQL Server for the program's tests and runs: listens on 127.0.0.1,
// speaks TDS to System.Data.SqlClient and keeps the Nemesis_system database in a SQLite file.
// Usage: mono SqlServer.exe <port> <data file> [<schema file>]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: mono SqlServer.exe <port> <data file> [<schema file>]");
                return 2;
            }
            int port = int.Parse(args[0]);
            string schema = args.Length > 2 ? args[2]
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../src/Database/Nemesis_system.sql");
            Database db;
            var listener = new TcpListener(IPAddress.Loopback, port);
            try
            {
                db = new Database(Path.GetFullPath(args[1]), Path.GetFullPath(schema));
                listener.Start();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("SQL Server stand-in cannot start: " + e.Message);
                return 1;
            }
            Console.WriteLine("SQL Server stand-in: 127.0.0.1:{0}, data {1}, schema {2}", port, args[1], schema);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var thread = new Thread(() => new Session(client, db).Run());
                thread.IsBackground = true;
                thread.Start();
            }
        }
    }
}
