/*
 * Holds the connector's settings as mutable properties: an enabled flag, a folder, a connector
 * name, primary and secondary address and port strings, and a resend timeout.
 */
namespace FennoNo.PlugIn.KissConnector
{
	public class JSettings
	{
        public bool Enabled { get; set; }
        public string Folder { get; set; }
        public string Connector { get; set; }
        public string PrimaryAddr { get; set; }
        public string PrimaryPort { get; set; }
        public string SecondaryAddr { get; set; }
        public string SecondaryPort { get; set; }
        public int ResendTimeout { get; set; }
    }
}
