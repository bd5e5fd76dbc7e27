/*
 * A port a product service listens on, as the back end reports it.
 */
using FennoNo.BaseControllers.Network;

namespace FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects
{
    public class Port
    {
        public string port_number { get; set; }

        public string protocol { get; set; }

        public static PortChecker.Port Convert(Port port) => new PortChecker.Port { port_number = port.port_number, protocol = port.protocol };
    }
}
