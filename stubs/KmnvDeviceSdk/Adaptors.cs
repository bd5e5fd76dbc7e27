// Replacement for the Kmnv device SDK (not served): adaptor parameters of one device (address + SNMP settings) and the SNMP access built on them.
using System;
using Fenvevo.Core.Adaptors;
using Fenvevo.Core.Adaptors.Snmp;
using Fenvevo.Core.Adaptors.Snmp.SnmpWrapper;
using Kmnv.Core.Adaptors.Snmp;

namespace Kmnv.Core.Adaptors
{
    /// <summary>The device's address and the parameters of its SNMP adaptor.</summary>
    public class AdaptorParams
    {
        public AdaptorParams(string ipAddress)
        {
            IPAddress = ipAddress;
            AdaptorSnmpParams = new SnmpParams();
        }

        public string IPAddress { get; private set; }

        public SnmpParams AdaptorSnmpParams { get; private set; }

        /// <summary>SNMP get of one OID; an error answer or no answer throws.</summary>
        internal SnmpValue SnmpGet(string oid)
        {
            SnmpData data = AdaptorFactory.Instance.GetSnmpAdaptor().SendGet(AdaptorSnmpParams.ToTarget(IPAddress), oid);
            SnmpValue value = data.ToValue();
            if (data.OpStatus != OperationStatus.SUCCESS || data.ErrorStatus != SnmpData.NO_ERROR_STATUS || value == null)
            {
                throw new InvalidOperationException("SNMP get " + oid + " on " + IPAddress + " failed: " + (data.ErrorText ?? "no such object"));
            }
            return value;
        }

        /// <summary>SNMP getnext: the OID following <paramref name="oid"/> and its value (null OID at the end of the agent's table).</summary>
        internal string SnmpGetNext(string oid, out SnmpValue value)
        {
            SnmpData data = AdaptorFactory.Instance.GetSnmpAdaptor().SendGetNext(AdaptorSnmpParams.ToTarget(IPAddress), oid);
            if (data.OpStatus != OperationStatus.SUCCESS)
            {
                throw new InvalidOperationException("SNMP getnext " + oid + " on " + IPAddress + " failed: " + data.ErrorText);
            }
            value = data.ToValue();
            return data.ErrorStatus != SnmpData.NO_ERROR_STATUS || value == null ? null : data.GetOid(0);
        }
    }
}

namespace Kmnv.Core.Adaptors.Snmp
{
    /// <summary>SNMP settings: timeout (ms), retries, version, v1/v2c communities and the v3 user settings.</summary>
    public class SnmpParams
    {
        /// <summary>V1V2 is SNMP v2c (v1 answers too), V1 SNMP v1.</summary>
        public enum ProtocolVersion { V1, V1V2, V3 }

        // the callers spell the levels and the privacy protocols in two ways
        public enum SecLevel { noAuthNoPriv, authNoPriv, authPriv, NoAuthNoPriv = noAuthNoPriv, AuthNoPriv = authNoPriv, AuthPriv = authPriv }

        public enum AuthProtocol { MD5, SHA1, SHA224, SHA256, SHA384, SHA512 }

        public enum PrivProtocol { PRIV_DES, PRIV_AES, DES = PRIV_DES, AES = PRIV_AES }

        public SnmpParams()
        {
            Timeout = 5000;
            Retry = 1;
            Protocol = ProtocolVersion.V1V2;
            ReadCommunity = "public";
            WriteCommunity = "public";
        }

        public int Timeout { get; set; }
        public int Retry { get; set; }
        public ProtocolVersion Protocol { get; set; }
        public string ReadCommunity { get; set; }
        public string WriteCommunity { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string PrivacyPassword { get; set; }
        public SecLevel Level { get; set; }
        public AuthProtocol Hash { get; set; }
        public PrivProtocol Encryption { get; set; }

        /// <summary>The SNMP adaptor's target for the device (v1/v2c only: the SNMP replacement has no v3).</summary>
        internal SnmpTarget ToTarget(string address)
        {
            if (Protocol == ProtocolVersion.V3)
            {
                throw new NotSupportedException("SNMPv3 is not available (the SNMP adaptor replacement speaks v1/v2c)");
            }
            return new SnmpTarget(address)
            {
                Version = Protocol == ProtocolVersion.V1 ? SnmpVersion.V1 : SnmpVersion.V2C,
                ReadCommunity = ReadCommunity,
                WriteCommunity = WriteCommunity,
                Timeout = Timeout,
                Retry = Retry
            };
        }
    }
}
