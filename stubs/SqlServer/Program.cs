// Stands in for SQL Server: the stand-alone host of the TDS listener (TdsServer) that keeps its data in SQLite.
//
// Usage:   mono SqlServer.exe <port> <datafile>        (runs until killed; port 0 = pick a free port, printed)
// Clients: System.Data.SqlClient with a connection string of exactly this form (any login is accepted):
//   Data Source=127.0.0.1,<port>;Initial Catalog=Leasing;User ID=cobra;Password=cobra;Encrypt=false;Pooling=false
// (Pooling=false is recommended so every SqlConnection.Open gets a fresh server session.)
using System;
using System.Threading;

namespace SqlServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: SqlServer.exe <port> <datafile>");
                return 2;
            }
            var server = new TdsServer(args[1], int.Parse(args[0]));
            server.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + server.Port + " data " + args[1]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
