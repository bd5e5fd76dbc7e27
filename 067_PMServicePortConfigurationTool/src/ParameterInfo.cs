/*
 * A plain mutable container that other code fills in and reads back; every property gets or sets
 * one private field directly, with no checks or conversion. Only the two start and exception flags
 * are set by the constructor.
 */
using System.Collections.Generic;

namespace PMServicePortConfigurationTool
{
    class ParameterInfo
    {
        private string certificatePath;
        private string configurationPath;
        private List<PortInfo> portList;

        private bool needStart;
        private bool needStop;

        private string serverXmlPath;
        private Dictionary<string, string> serverXMLInfo;

        private string pfxPath;
        private string pfxPassword;

        private bool needException;

        public ParameterInfo()
        {
             Init();
        }

        /// <summary>
        /// NeedStop is not set here but is still false, the default for a bool field; the paths,
        /// PortList and SettingInfo stay null until a caller assigns them.
        /// </summary>
        private void Init()
        {
            this.NeedStart = false;
            this.NeedAddException = false;
        }

        /// <summary>
        /// Returns the stored dictionary itself, so changes a caller makes to it are seen by every
        /// other holder of this object.
        /// </summary>
        public Dictionary<string, string> SettingInfo
        {
            get { return serverXMLInfo; }
            set { serverXMLInfo = value; }
        }

        public string SettingFilePath
        {
            get { return serverXmlPath; }
            set { serverXmlPath = value; }
        }

        public bool NeedStart
        {
            get { return needStart; }
            set { needStart = value; }
        }

        public bool NeedStop
        {
            get { return needStop; }
            set { needStop = value; }
        }

        /// <summary>
        /// Returns the stored list itself, not a copy, so added or removed ports show through here.
        /// </summary>
        public List<PortInfo> PortList
        {
            get { return portList; }
            set { portList = value; }
        }

        public string CertificatePath
        {
            get { return certificatePath; }
            set { certificatePath = value; }
        }

        public string ConfigurationPath
        {
            get { return configurationPath; }
            set { configurationPath = value; }
        }

        public string PFXPath
        {
            get { return pfxPath; }
            set { pfxPath = value; }
        }

        public string PFXPassword
        {
            get { return pfxPassword; }
            set { pfxPassword = value; }
        }

        /// <summary>
        /// Backed by the field named needException.
        /// </summary>
        public bool NeedAddException
        {
            get { return needException; }
            set { needException = value; }
        }
    }
}
