// Stand-in for the printer: SNMP v1/v2c agent over UDP answering get/getnext/set from device.xml's <snmp> OID table,
// with the device's security locks (unlocked by a set of the user's credentials) and the reset OID (restart).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Fenvevo.Core.Adaptors.Snmp.SnmpWrapper;

namespace DeviceStandIn
{
    public class SnmpAgent
    {
        private const int NoSuchName = 2, BadValue = 3, ReadOnly = 4, GenErr = 5, NoAccess = 6, WrongType = 7, WrongValue = 10, NotWritable = 17;
        private const string Locked = "FFFFFFFFFFFFFFF";

        private readonly DeviceState state;
        private readonly UdpClient udp;
        private Thread thread;

        public SnmpAgent(DeviceState state, int port)
        {
            this.state = state;
            // Listens on the loopback address only, so it answers only clients on the same
            // machine, while a networked device answers SNMP on its network interfaces.
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
        }

        public void Start()
        {
            thread = new Thread(Run) { IsBackground = true, Name = "DeviceStandIn SNMP" };
            thread.Start();
        }

        public void Stop()
        {
            udp.Close();
        }

        private XElement Table { get { return state.Root.Element("snmp"); } }

        /// <summary>The OIDs of device.xml's table and the HyPAS application table, made from the device's applications.</summary>
        private IEnumerable<XElement> Oids
        {
            get { return Table.Elements("oid").Concat(Services.HypasApplicationManagementService.SnmpRows(state.Root.Elements("hypas_application_management").Elements("hypas_application"))); }
        }

        private void Run()
        {
            while (true)
            {
                IPEndPoint from = null;
                byte[] datagram;
                try { datagram = udp.Receive(ref from); }
                catch (ObjectDisposedException) { return; }
                catch (SocketException) { if (udp.Client == null) return; continue; }
                try
                {
                    var request = SnmpPdu.Decode(datagram, datagram.Length);
                    SnmpPdu response;
                    lock (state.Sync) response = Answer(request);
                    if (response == null) continue;
                    var bytes = response.Encode();
                    udp.Send(bytes, bytes.Length, from);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("DeviceStandIn SNMP: " + e.Message);
                }
            }
        }

        private SnmpPdu Answer(SnmpPdu request)
        {
            bool write = request.Type == SnmpPdu.SetRequest;
            var community = (string)Table.Attribute(write ? "write_community" : "read_community");
            if (request.Community != community && !(!write && request.Community == (string)Table.Attribute("write_community")))
            {
                return null; // a wrong community gets no answer, as on a device
            }
            var response = new SnmpPdu { Version = request.Version, Community = request.Community, Type = SnmpPdu.GetResponse, RequestId = request.RequestId };
            bool v1 = request.Version == 0;
            for (int i = 0; i < request.VarBinds.Count && response.ErrorStatus == 0; i++)
            {
                var vb = request.VarBinds[i];
                int error;
                SnmpPdu.VarBind result;
                switch (request.Type)
                {
                    case SnmpPdu.GetRequest: error = Get(vb.Oid, v1, out result); break;
                    case SnmpPdu.GetNextRequest: error = GetNext(vb.Oid, v1, out result); break;
                    // Each set is applied as soon as its varbind passes its checks. When a later
                    // varbind fails, the earlier ones stay changed, though the response carries
                    // the error. A standard SNMP agent applies a set request's varbinds all
                    // together or not at all.
                    case SnmpPdu.SetRequest: error = Set(vb, v1, out result); break;
                    // Any other PDU type gets genErr at its first varbind. That includes a v2c
                    // GetBulkRequest, which a standard SNMPv2c agent answers with values.
                    default: error = GenErr; result = vb; break;
                }
                if (error != 0)
                {
                    response.ErrorStatus = error;
                    response.ErrorIndex = i + 1;
                    response.VarBinds = request.VarBinds;
                }
                else
                {
                    response.VarBinds.Add(result);
                }
            }
            return response;
        }

        private XElement Find(string oid)
        {
            return Oids.FirstOrDefault(o => (string)o.Attribute("id") == oid);
        }

        private int Get(string oid, bool v1, out SnmpPdu.VarBind result)
        {
            var entry = Find(oid);
            if (entry == null)
            {
                result = new SnmpPdu.VarBind { Oid = oid, Tag = SnmpPdu.TagNoSuchObject, Data = new byte[0] };
                return v1 ? NoSuchName : 0;
            }
            result = Encode(entry);
            return 0;
        }

        private int GetNext(string oid, bool v1, out SnmpPdu.VarBind result)
        {
            var next = Oids.Where(o => Compare((string)o.Attribute("id"), oid) > 0)
                .OrderBy(o => (string)o.Attribute("id"), Comparer<string>.Create(Compare)).FirstOrDefault();
            if (next == null)
            {
                result = new SnmpPdu.VarBind { Oid = oid, Tag = SnmpPdu.TagEndOfMibView, Data = new byte[0] };
                return v1 ? NoSuchName : 0;
            }
            result = Encode(next);
            return 0;
        }

        private int Set(SnmpPdu.VarBind vb, bool v1, out SnmpPdu.VarBind result)
        {
            result = vb;
            var entry = Find(vb.Oid);
            if (entry == null) return v1 ? NoSuchName : NotWritable;
            if ((string)entry.Attribute("access") != "rw") return v1 ? ReadOnly : NotWritable;
            string type = (string)entry.Attribute("type");
            if ((type == "INTEGER") != (vb.Tag == SnmpPdu.TagInteger) || (type == "STRING") != (vb.Tag == SnmpPdu.TagOctetString))
            {
                return v1 ? BadValue : WrongType;
            }
            // settings behind a lock only change while that lock is open
            var lockName = (string)entry.Attribute("lock");
            if (lockName != null && (string)Find(lockName) != "F") return v1 ? ReadOnly : NoAccess;

            switch ((string)entry.Attribute("kind"))
            {
                case "lock":
                    var text = Encoding.UTF8.GetString(vb.Data);
                    if (text == Locked) { entry.Value = Locked; break; }
                    string user, password;
                    if (!ParseCredentials(vb.Data, out user, out password) || !state.CheckUser(user, password)) return v1 ? BadValue : WrongValue;
                    entry.Value = "F";
                    break;
                case "reset":
                    long action = SnmpPdu.DecodeInt(vb.Data, 0, vb.Data.Length);
                    if (action != 4) return v1 ? BadValue : WrongValue;
                    state.RestartCount++;
                    // a restart locks the device again
                    foreach (var l in Table.Elements("oid").Where(o => (string)o.Attribute("kind") == "lock")) l.Value = Locked;
                    break;
                default:
                    entry.Value = type == "INTEGER" ? SnmpPdu.DecodeInt(vb.Data, 0, vb.Data.Length).ToString() : Encoding.UTF8.GetString(vb.Data);
                    break;
            }
            result = (string)entry.Attribute("kind") == "reset" ? vb : Encode(entry);
            return 0;
        }

        /// <summary>[length][user][length][password] and, for a local user, one more byte.</summary>
        private static bool ParseCredentials(byte[] data, out string user, out string password)
        {
            user = password = null;
            if (data.Length < 2) return false;
            int userLength = data[0];
            if (1 + userLength >= data.Length) return false;
            int passwordLength = data[1 + userLength];
            if (2 + userLength + passwordLength > data.Length) return false;
            user = Encoding.UTF8.GetString(data, 1, userLength);
            password = Encoding.UTF8.GetString(data, 2 + userLength, passwordLength);
            return true;
        }

        private static SnmpPdu.VarBind Encode(XElement entry)
        {
            var vb = new SnmpPdu.VarBind { Oid = (string)entry.Attribute("id") };
            if ((string)entry.Attribute("type") == "INTEGER")
            {
                vb.Tag = SnmpPdu.TagInteger;
                vb.Data = SnmpPdu.EncodeInt(long.Parse(entry.Value));
            }
            else
            {
                vb.Tag = SnmpPdu.TagOctetString;
                vb.Data = Encoding.UTF8.GetBytes(entry.Value);
            }
            return vb;
        }

        private static int Compare(string a, string b)
        {
            var x = a.Split('.').Select(long.Parse).ToArray();
            var y = b.Split('.').Select(long.Parse).ToArray();
            for (int i = 0; i < Math.Min(x.Length, y.Length); i++)
            {
                if (x[i] != y[i]) return x[i].CompareTo(y[i]);
            }
            return x.Length.CompareTo(y.Length);
        }
    }
}
