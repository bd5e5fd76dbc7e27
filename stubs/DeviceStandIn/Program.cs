// Stand-in for the printer (a device can't be had here): serves the device's SOAP services over HTTP and its SNMP agent over UDP on localhost, state from device.xml.
using System;
using System.IO;
using System.Threading;

namespace DeviceStandIn
{
    public static class Program
    {
        /// <summary>DeviceStandIn.exe [--http-port 9090] [--snmp-port 161] [--state device.xml]; runs until stdin closes or Ctrl+C.
        /// Each stdin line "EVENT-ACTION EVENT-BODY-XML" is an event the device sends to its subscribers.</summary>
        public static int Main(string[] args)
        {
            var options = new DeviceOptions();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--http-port": options.HttpPort = int.Parse(args[i + 1]); break;
                    case "--snmp-port": options.SnmpPort = int.Parse(args[i + 1]); break;
                    case "--state": options.StateFile = args[i + 1]; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            using (var device = Device.Start(options))
            {
                Console.WriteLine("DeviceStandIn: SOAP on http://localhost:{0}/, SNMP on udp/{1}, state {2}", options.HttpPort, options.SnmpPort, options.StateFile);
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                new Thread(() => { try { string line; while ((line = Console.In.ReadLine()) != null) Send(device, line); } catch (IOException) { } stop.Set(); }) { IsBackground = true }.Start();
                stop.WaitOne();
            }
            return 0;
        }

        private static void Send(Device device, string line)
        {
            int space = line.IndexOf(' ');
            if (space < 0) return;
            try
            {
                var to = Services.EventingService.Notify(device.State, line.Substring(0, space), System.Xml.Linq.XElement.Parse(line.Substring(space + 1)));
                Console.WriteLine("DeviceStandIn: event {0} delivered to [{1}]", line.Substring(0, space), string.Join(" ", to));
            }
            catch (System.Xml.XmlException e)
            {
                Console.Error.WriteLine("DeviceStandIn: event body: " + e.Message);
            }
        }
    }
}
