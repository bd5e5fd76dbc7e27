// Stand-in for the FennoNo platform (not had here): console start.
//   mono FennoNoPlatformStandIn.exe [--url http://localhost:8080/Thrift/QUARALOR/] [--store platform-store.xml]
using System;
using System.IO;
using System.Threading;

namespace FennoNoPlatformStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string url = "http://localhost:8080/Thrift/QUARALOR/";
            string storePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "platform-store.xml");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--url")
                    url = args[i + 1];
                else if (args[i] == "--store")
                    storePath = args[i + 1];
                else
                {
                    Console.Error.WriteLine("usage: FennoNoPlatformStandIn.exe [--url <http prefix>] [--store <store.xml>]");
                    return 2;
                }
            }
            PlatformStore store = PlatformStore.Load(storePath);
            try
            {
                store.SpoolWaitingJobs();
                Console.WriteLine("waiting jobs spooled in {0}", store.SpoolDirectory);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("waiting jobs not spooled (is the \"PMServer Token\" certificate installed?): {0}", ex.Message);
            }
            PlatformServer server = new PlatformServer(url, store);
            server.Start();
            Console.WriteLine("FennoNo platform stand-in serving QUARALORService at {0} from {1}", url, storePath);
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
