// Stand-in for the printer: one device = its state (device.xml), the SOAP server and the SNMP agent.
using System;
using System.IO;

namespace DeviceStandIn
{
    public class DeviceOptions
    {
        public int HttpPort = 9090;
        public int SnmpPort = 161;
        public string StateFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device.xml");
    }

    public sealed class Device : IDisposable
    {
        private readonly SoapServer soap;
        private readonly SnmpAgent snmp;

        public DeviceState State { get; private set; }

        private Device(DeviceOptions options)
        {
            State = DeviceState.Load(options.StateFile);
            soap = new SoapServer(State, options.HttpPort);
            snmp = new SnmpAgent(State, options.SnmpPort);
        }

        public static Device Start(DeviceOptions options)
        {
            var device = new Device(options);
            device.soap.Start();
            device.snmp.Start();
            return device;
        }

        public void Dispose()
        {
            soap.Stop();
            snmp.Stop();
        }
    }
}
