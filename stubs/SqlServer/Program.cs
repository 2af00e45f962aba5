// Stand-in for Microsoft SQL Server, made for this program alone. It listens on localhost (port 1433
// unless another is given as the first argument), speaks the part of the TDS protocol that SqlClient
// uses here, and hands storage and queries on to SQLite through Mono.Data.Sqlite: its database files
// are SQLite files. Sign-in is not rebuilt: every login is accepted. It logs what arrives.

using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            while (true)
            {
                Session session = new Session(listener.AcceptTcpClient());
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}
