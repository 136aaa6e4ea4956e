// A plain stand-in for the web server (sign-in, workplace data, data service) that this machine
// cannot reach. Usage: mono StandInServer.exe <port> [dataFile]
namespace StandInServer
{
    using System;
    using System.Threading;

    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port) || port <= 0 || port > 65535)
            {
                Console.Error.WriteLine("usage: mono StandInServer.exe <port> [dataFile]");
                return 2;
            }

            string dataFile = args.Length > 1 ? args[1] : Server.DefaultDataFile;
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            Server server;
            try
            {
                server = new Server(dataFile);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Cannot read the data file " + dataFile + ": " + ex.Message);
                return 1;
            }
            using (server)
            {
                server.Start(port);
                Console.WriteLine("Stand-in web server on " + server.BaseUrl + " (data: " + dataFile + ")");
                stop.WaitOne();
            }
            return 0;
        }
    }
}
