/*
 * Holds five identity strings of the device. Each is set and read on its own and stays null until
 * it is set, and Dump writes them all in one log line.
 */
using log4net;

namespace IxmeRo.Model
{
    /// <summary><b>IdentificationInfo</b> Class: host name, MAC address, model, serial number and manufacturer of the device.</summary>
    class IdentificationInfo : IIdentificationInfo
    {
        private readonly ILog logger = LogManager.GetLogger(typeof(IdentificationInfo));

        private string m_HostName;
        private string m_ModelName;
        private string m_SerialNumber;
        private string m_MACAddress;
        private string m_MFG;

        public string GetHostName() { return this.m_HostName; }
        public string GetModelName() { return this.m_ModelName; }
        public string GetSerialNumber() { return this.m_SerialNumber; }
        public string GetMACAddress() { return this.m_MACAddress; }
        public string GetMFG() { return this.m_MFG; }

        /// <summary>
        /// The setters keep each string as given, with no trimming or checks, so null or empty
        /// values pass through to the getters and to Dump.
        /// </summary>
        public void SetHostName(string i_HostName) { this.m_HostName = i_HostName; }
        public void SetModelName(string i_ModelName) { this.m_ModelName = i_ModelName; }
        public void SetSerialNumber(string i_SerialNumber) { this.m_SerialNumber = i_SerialNumber; }
        public void SetMACAddress(string i_MACAddress) { this.m_MACAddress = i_MACAddress; }
        public void SetMFG(string i_MFG) { this.m_MFG = i_MFG; }

        public void Dump()
        {
            // Concatenation turns a null field into empty text, so an unset value shows as nothing
            // after its label instead of throwing.
            logger.Info("[Device Controller] - ***IdentificationInfo Dump()*** host = " + m_HostName + ", model = " + m_ModelName +
                ", serial = " + m_SerialNumber + ", mac = " + m_MACAddress + ", mfg = " + m_MFG);
        }
    }
}
