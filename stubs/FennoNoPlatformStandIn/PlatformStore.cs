// Stand-in for the FennoNo platform (not had here): its user, policy, device and job store, read from an XML file
// (platform-store.xml beside the program by default), and the print data of its waiting jobs in the spool folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using Privovio.Base.Protection;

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

        /// <summary>
        /// Writes each waiting job that has no print data yet as a PJL spool file &lt;job id&gt;.prn in SpoolDirectory, as the
        /// printer driver spools it: KLOGINPWD holds the owner's password token (the MD5 of the owner's user token, the MOID,
        /// and a password hash, encrypted with the "PMServer Token" certificate), the footer the page counts.
        /// </summary>
        public void SpoolWaitingJobs()
        {
            Directory.CreateDirectory(SpoolDirectory);
            foreach (StoredJob job in Jobs.Where(j => j.Status == PlatformHandler.JOB_STATUS_WAITING && j.FileLocation == null))
            {
                StoredUser owner = Users.FirstOrDefault(u => u.Id == job.Owner);
                if (owner == null)
                    continue;
                byte[] moid, password;
                using (MD5 md5 = MD5.Create())
                {
                    moid = md5.ComputeHash(Encoding.UTF8.GetBytes(owner.UserToken()));
                    password = md5.ComputeHash(Encoding.UTF8.GetBytes(owner.Password ?? ""));
                }
                string passwordToken = BitConverter.ToString(ProtectionService.Instance.PasswordTokenGenerator.Encrypt(moid.Concat(password.Take(8)).ToArray())).Replace("-", "");
                StringBuilder data = new StringBuilder("\u001b%-12345X@PJL JOB\r\n@PJL SET KLOGINPWD=\"" + passwordToken + "\"\r\n@PJL SET JOBNAME=\"" + job.Name
                    + "\"\r\n@PJL SET USERNAME=\"" + owner.Id + "\"\r\n@PJL COMMENT !R! CMNT Paper=A4;\r\n@PJL ENTER LANGUAGE=PCL\r\n\u001bE");
                for (int page = 1; page <= job.Pages; page++)
                    data.Append(job.Name + " page " + page + "\f");
                data.Append("\u001bE\u001b%-12345X@PJL COMMENT !R! CMNT Color=" + (job.Color ? job.Pages : 0) + ", Mono=" + (job.Color ? 0 : job.Pages)
                    + ";\r\n@PJL COMMENT !R! CMNT Colormode=" + (job.Color ? "FULL_COLOR" : "BLACK_AND_WHITE") + ";\r\n@PJL EOJ\r\n\u001b%-12345X");
                job.FileLocation = Path.Combine(SpoolDirectory, job.Id + ".prn");
                File.WriteAllText(job.FileLocation, data.ToString(), Encoding.ASCII);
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
        /// <summary>The platform's token of this user, the same at every login (the MOID of the user's jobs is its MD5).</summary>
        [XmlAttribute] public string Token;
        /// <summary>Pages the devices reported through SetUserSession.</summary>
        [XmlIgnore] public int ReportedPages;

        public string UserToken()
        {
            return Token ?? (Token = Guid.NewGuid().ToString("N"));
        }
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
