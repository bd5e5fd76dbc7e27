// Replacement for Fenvevo.Core.Adaptors (not served): SNMP v1/v2c get/set/getnext over UDP with the members the SNMP operators call.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Fenvevo.Core.Adaptors.Interfaces;
using Fenvevo.Core.Adaptors.Snmp;
using Fenvevo.Core.Adaptors.Snmp.SnmpWrapper;

namespace Fenvevo.Core.Adaptors
{
    /// <summary>A device the adaptors talk to.</summary>
    public class Target
    {
        public string Address { get; set; }

        public Target() { }

        public Target(string address) { Address = address; }
    }

    /// <summary>Hands out the adaptors.</summary>
    public class AdaptorFactory
    {
        private static readonly AdaptorFactory instance = new AdaptorFactory();
        private readonly ISnmpAdaptor snmpAdaptor = new SnmpAdaptor();

        public static AdaptorFactory Instance { get { return instance; } }

        public ISnmpAdaptor GetSnmpAdaptor() { return snmpAdaptor; }
    }
}

namespace Fenvevo.Core.Adaptors.Interfaces
{
    public interface ISnmpAdaptor
    {
        SnmpData SendGet(SnmpTarget target, string oid);
        SnmpData SendGet(SnmpTarget target, string[] oids);
        SnmpData SendGetNext(SnmpTarget target, string oid);
        SnmpData SendSet(SnmpTarget target, string oid, SnmpValue value);
    }
}

namespace Fenvevo.Core.Adaptors.Snmp
{
    public enum SnmpVersion { V1 = 0, V2C = 1 }

    /// <summary>SNMP v1/v2c target: address, UDP port, communities, timeout (ms) and retries.</summary>
    public class SnmpTarget : Target
    {
        public SnmpTarget() : this(null) { }

        public SnmpTarget(string address) : base(address)
        {
            int port;
            string setting = ConfigurationManager.AppSettings["Fenvevo.Core.Adaptors.Snmp.Port"];
            Port = setting != null && int.TryParse(setting, out port) ? port : 161;
            Version = SnmpVersion.V2C;
            ReadCommunity = "public";
            WriteCommunity = "private";
            Timeout = 5000;
            Retry = 1;
        }

        public int Port { get; set; }
        public SnmpVersion Version { get; set; }
        public string ReadCommunity { get; set; }
        public string WriteCommunity { get; set; }
        public int Timeout { get; set; }
        public int Retry { get; set; }
    }

    internal class SnmpAdaptor : ISnmpAdaptor
    {
        private static int nextRequestId = Environment.TickCount & 0x7FFFFF;

        public SnmpData SendGet(SnmpTarget target, string oid) { return SendGet(target, new[] { oid }); }

        public SnmpData SendGet(SnmpTarget target, string[] oids) { return Send(target, SnmpPdu.GetRequest, oids, null); }

        public SnmpData SendGetNext(SnmpTarget target, string oid) { return Send(target, SnmpPdu.GetNextRequest, new[] { oid }, null); }

        public SnmpData SendSet(SnmpTarget target, string oid, SnmpValue value) { return Send(target, SnmpPdu.SetRequest, new[] { oid }, value); }

        private SnmpData Send(SnmpTarget target, byte type, string[] oids, SnmpValue value)
        {
            var request = new SnmpPdu
            {
                Version = (int)target.Version,
                Community = type == SnmpPdu.SetRequest ? target.WriteCommunity : target.ReadCommunity,
                Type = type,
                RequestId = System.Threading.Interlocked.Increment(ref nextRequestId)
            };
            foreach (var oid in oids)
            {
                var vb = new SnmpPdu.VarBind { Oid = oid, Tag = SnmpPdu.TagNull, Data = new byte[0] };
                if (value != null) { vb.Tag = value.Tag; vb.Data = value.Data; }
                request.VarBinds.Add(vb);
            }
            byte[] bytes = request.Encode();

            IPAddress address;
            if (!IPAddress.TryParse(target.Address, out address))
            {
                address = Dns.GetHostAddresses(target.Address)[0];
            }
            var endpoint = new IPEndPoint(address, target.Port);
            using (var udp = new UdpClient(address.AddressFamily))
            {
                udp.Client.ReceiveTimeout = Math.Max(1, target.Timeout);
                for (int attempt = 0; attempt <= Math.Max(0, target.Retry); attempt++)
                {
                    udp.Send(bytes, bytes.Length, endpoint);
                    try
                    {
                        while (true)
                        {
                            IPEndPoint from = null;
                            byte[] answer = udp.Receive(ref from);
                            SnmpPdu response;
                            try { response = SnmpPdu.Decode(answer, answer.Length); }
                            catch (System.IO.InvalidDataException) { continue; }
                            if (response.Type != SnmpPdu.GetResponse || response.RequestId != request.RequestId) continue;
                            return new SnmpData(OperationStatus.SUCCESS, response);
                        }
                    }
                    catch (SocketException e) when (e.SocketErrorCode == SocketError.TimedOut || e.SocketErrorCode == SocketError.WouldBlock)
                    {
                    }
                    catch (SocketException e) when (e.SocketErrorCode == SocketError.ConnectionReset)
                    {
                        return new SnmpData(OperationStatus.ERROR, null) { ErrorText = "port unreachable" };
                    }
                }
            }
            return new SnmpData(OperationStatus.TIMEOUT, null) { ErrorText = "timeout" };
        }
    }
}

namespace Fenvevo.Core.Adaptors.Snmp.SnmpWrapper
{
    public enum SnmpType { INTEGER, STRING, NULL, OID, IPADDRESS, COUNTER32, GAUGE32, TIMETICKS, COUNTER64, NO_SUCH_OBJECT, NO_SUCH_INSTANCE, END_OF_MIB_VIEW }

    public enum OperationStatus { SUCCESS, TIMEOUT, ERROR }

    /// <summary>One SNMP value: set with SetValue, read as Octet (bytes) or Num (integer).</summary>
    public class SnmpValue
    {
        public SnmpType Type { get; set; }
        public byte[] Octet { get; private set; }
        public int Num { get; private set; }

        public void SetValue(byte[] value) { Octet = value; }

        public void SetValue(string value) { Octet = Encoding.UTF8.GetBytes(value ?? string.Empty); }

        public void SetValue(int value) { Num = value; }

        internal byte Tag
        {
            get
            {
                switch (Type)
                {
                    case SnmpType.INTEGER: return SnmpPdu.TagInteger;
                    case SnmpType.STRING: return SnmpPdu.TagOctetString;
                    case SnmpType.OID: return SnmpPdu.TagOid;
                    case SnmpType.IPADDRESS: return SnmpPdu.TagIpAddress;
                    case SnmpType.COUNTER32: return SnmpPdu.TagCounter32;
                    case SnmpType.GAUGE32: return SnmpPdu.TagGauge32;
                    case SnmpType.TIMETICKS: return SnmpPdu.TagTimeTicks;
                    default: return SnmpPdu.TagNull;
                }
            }
        }

        internal byte[] Data
        {
            get
            {
                switch (Type)
                {
                    case SnmpType.INTEGER: return SnmpPdu.EncodeInt(Num);
                    case SnmpType.COUNTER32:
                    case SnmpType.GAUGE32:
                    case SnmpType.TIMETICKS: return SnmpPdu.EncodeUnsigned(unchecked((uint)Num));
                    case SnmpType.OID: return SnmpPdu.EncodeOid(Encoding.ASCII.GetString(Octet ?? new byte[0]));
                    case SnmpType.NULL: return new byte[0];
                    default: return Octet ?? new byte[0];
                }
            }
        }

        internal static SnmpValue From(SnmpPdu.VarBind vb)
        {
            var v = new SnmpValue();
            switch (vb.Tag)
            {
                case SnmpPdu.TagInteger: v.Type = SnmpType.INTEGER; v.Num = (int)SnmpPdu.DecodeInt(vb.Data, 0, vb.Data.Length); break;
                case SnmpPdu.TagCounter32: v.Type = SnmpType.COUNTER32; v.Num = unchecked((int)SnmpPdu.DecodeInt(vb.Data, 0, vb.Data.Length)); break;
                case SnmpPdu.TagGauge32: v.Type = SnmpType.GAUGE32; v.Num = unchecked((int)SnmpPdu.DecodeInt(vb.Data, 0, vb.Data.Length)); break;
                case SnmpPdu.TagTimeTicks: v.Type = SnmpType.TIMETICKS; v.Num = unchecked((int)SnmpPdu.DecodeInt(vb.Data, 0, vb.Data.Length)); break;
                case SnmpPdu.TagCounter64: v.Type = SnmpType.COUNTER64; v.Num = unchecked((int)SnmpPdu.DecodeInt(vb.Data, 0, vb.Data.Length)); break;
                case SnmpPdu.TagOctetString: v.Type = SnmpType.STRING; v.Octet = vb.Data; break;
                case SnmpPdu.TagIpAddress: v.Type = SnmpType.IPADDRESS; v.Octet = vb.Data; break;
                case SnmpPdu.TagOid: v.Type = SnmpType.OID; v.Octet = Encoding.ASCII.GetBytes(SnmpPdu.DecodeOid(vb.Data, 0, vb.Data.Length)); break;
                case SnmpPdu.TagNoSuchObject: return null;
                case SnmpPdu.TagNoSuchInstance: return null;
                case SnmpPdu.TagEndOfMibView: return null;
                default: v.Type = SnmpType.NULL; break;
            }
            return v;
        }
    }

    /// <summary>The answer to one request: operation status, SNMP error status/index and the variable bindings.</summary>
    public class SnmpData
    {
        public const int NO_ERROR_STATUS = 0;

        private readonly SnmpPdu pdu;

        internal SnmpData(OperationStatus status, SnmpPdu pdu)
        {
            this.pdu = pdu;
            OpStatus = status;
            // no answer counts as an error (genErr = 5), so callers checking ErrorStatus alone don't read a value
            ErrorStatus = pdu != null ? pdu.ErrorStatus : 5;
            ErrorIndex = pdu != null ? pdu.ErrorIndex : 0;
            if (pdu != null && pdu.ErrorStatus != 0) ErrorText = "SNMP error status " + pdu.ErrorStatus;
        }

        public OperationStatus OpStatus { get; private set; }
        public int ErrorStatus { get; private set; }
        public int ErrorIndex { get; private set; }
        public string ErrorText { get; internal set; }

        public SnmpValue ToValue() { return ToValue(0); }

        public SnmpValue ToValue(int index)
        {
            if (pdu == null || index < 0 || index >= pdu.VarBinds.Count) return null;
            return SnmpValue.From(pdu.VarBinds[index]);
        }

        public string GetOid(int index)
        {
            if (pdu == null || index < 0 || index >= pdu.VarBinds.Count) return null;
            return pdu.VarBinds[index].Oid;
        }
    }
}
