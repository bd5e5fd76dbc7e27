// Stand-in for the FennoNo platform (not had here): its user, policy, device and job store, read from an XML file
// (platform-store.xml beside the program by default).
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace FennoNoPlatformStandIn
{
    [XmlRoot("PlatformStore")]
    public class PlatformStore
    {
        [XmlAttribute] public string Version = "1.0";
        [XmlAttribute] public string CancelOnLogout = "ON";
        [XmlAttribute] public string SpoolDirectory;
        [XmlElement("User")] public List<StoredUser> Users = new List<StoredUser>();
        [XmlElement("Device")] public List<StoredDevice> Devices = new List<StoredDevice>();
        [XmlElement("Job")] public List<StoredJob> Jobs = new List<StoredJob>();

        public static PlatformStore Load(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                PlatformStore store = (PlatformStore)new XmlSerializer(typeof(PlatformStore)).Deserialize(stream);
                if (string.IsNullOrEmpty(store.SpoolDirectory))
                    store.SpoolDirectory = Path.Combine(Path.GetTempPath(), "FennoNoPlatformSpool");
                return store;
            }
        }
    }

    public class Entry
    {
        [XmlAttribute] public string Key;
        [XmlAttribute] public string Value;
    }

    public class StoredUser
    {
        [XmlAttribute] public string Id;
        [XmlAttribute] public string Password;
        [XmlAttribute] public string FullName;
        [XmlAttribute] public string Email;
        [XmlAttribute] public string SendToMeAddress;
        [XmlAttribute] public string IdCard;
        [XmlAttribute] public string Pin;
        [XmlAttribute] public string Unit;
        [XmlAttribute] public int AccountCodeNumber;
        [XmlAttribute] public string Code;
        [XmlElement("Policy")] public List<Entry> Policies = new List<Entry>();
        [XmlElement("Account")] public List<Entry> Accounts = new List<Entry>();
        [XmlElement("Queue")] public List<StoredQueue> Queues = new List<StoredQueue>();
        /// <summary>Pages the devices reported through SetUserSession.</summary>
        [XmlIgnore] public int ReportedPages;
    }

    public class StoredQueue
    {
        [XmlAttribute] public string Name;
        [XmlAttribute] public string Model;
        [XmlAttribute] public bool IsDirect;
    }

    public class StoredDevice
    {
        [XmlAttribute] public string Id;
        [XmlAttribute] public string SerialId;
        [XmlAttribute] public string Ip;
        [XmlAttribute] public int Version;
        [XmlAttribute] public string AdminUsername;
        [XmlAttribute] public string AdminPassword;
        [XmlAttribute] public bool AdminIsLocal;
        [XmlAttribute] public bool Online = true;
        [XmlAttribute] public int AlertCode;
        [XmlAttribute] public int BlackPrintTotal;
        [XmlAttribute] public int BlackTonerLevel;
    }

    public class StoredJob
    {
        [XmlAttribute] public string Id;
        [XmlAttribute] public string Owner;
        [XmlAttribute] public string Name;
        [XmlAttribute] public string FileLocation;
        [XmlAttribute] public string ClientIp;
        [XmlAttribute] public int Pages;
        [XmlAttribute] public bool Color;
        [XmlAttribute] public string Status = PlatformHandler.JOB_STATUS_WAITING;
    }
}
