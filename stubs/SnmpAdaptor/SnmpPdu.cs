// Replacement for Fenvevo.Core.Adaptors (not served): BER encoding and decoding of SNMP v1/v2c messages (RFC 1157 / RFC 3416); shared with stubs/DeviceStandIn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Fenvevo.Core.Adaptors.Snmp.SnmpWrapper
{
    /// <summary>One SNMP message: version, community, PDU type, request id, error status/index, variable bindings.</summary>
    internal class SnmpPdu
    {
        public const byte GetRequest = 0xA0, GetNextRequest = 0xA1, GetResponse = 0xA2, SetRequest = 0xA3;
        public const byte TagInteger = 0x02, TagOctetString = 0x04, TagNull = 0x05, TagOid = 0x06, TagSequence = 0x30;
        public const byte TagIpAddress = 0x40, TagCounter32 = 0x41, TagGauge32 = 0x42, TagTimeTicks = 0x43, TagCounter64 = 0x46;
        public const byte TagNoSuchObject = 0x80, TagNoSuchInstance = 0x81, TagEndOfMibView = 0x82;

        public int Version;            // 0 = v1, 1 = v2c
        public string Community = "public";
        public byte Type;
        public int RequestId;
        public int ErrorStatus;
        public int ErrorIndex;
        public List<VarBind> VarBinds = new List<VarBind>();

        public class VarBind
        {
            public string Oid;
            public byte Tag;      // BER tag of the value
            public byte[] Data;   // content octets of the value
        }

        public byte[] Encode()
        {
            var binds = new MemoryStream();
            foreach (var vb in VarBinds)
            {
                var one = new MemoryStream();
                WriteTlv(one, TagOid, EncodeOid(vb.Oid));
                WriteTlv(one, vb.Tag, vb.Data ?? new byte[0]);
                WriteTlv(binds, TagSequence, one.ToArray());
            }
            var pdu = new MemoryStream();
            WriteTlv(pdu, TagInteger, EncodeInt(RequestId));
            WriteTlv(pdu, TagInteger, EncodeInt(ErrorStatus));
            WriteTlv(pdu, TagInteger, EncodeInt(ErrorIndex));
            WriteTlv(pdu, TagSequence, binds.ToArray());
            var msg = new MemoryStream();
            WriteTlv(msg, TagInteger, EncodeInt(Version));
            WriteTlv(msg, TagOctetString, Encoding.ASCII.GetBytes(Community ?? ""));
            WriteTlv(msg, Type, pdu.ToArray());
            var all = new MemoryStream();
            WriteTlv(all, TagSequence, msg.ToArray());
            return all.ToArray();
        }

        public static SnmpPdu Decode(byte[] buffer, int length)
        {
            int pos = 0;
            var msg = ReadTlv(buffer, ref pos, length, TagSequence);
            int p = msg.Start;
            var result = new SnmpPdu();
            result.Version = (int)DecodeInt(buffer, ReadTlv(buffer, ref p, msg.End, TagInteger));
            var community = ReadTlv(buffer, ref p, msg.End, TagOctetString);
            result.Community = Encoding.ASCII.GetString(buffer, community.Start, community.End - community.Start);
            var pdu = ReadTlv(buffer, ref p, msg.End, null);
            result.Type = pdu.Tag;
            int q = pdu.Start;
            result.RequestId = (int)DecodeInt(buffer, ReadTlv(buffer, ref q, pdu.End, TagInteger));
            result.ErrorStatus = (int)DecodeInt(buffer, ReadTlv(buffer, ref q, pdu.End, TagInteger));
            result.ErrorIndex = (int)DecodeInt(buffer, ReadTlv(buffer, ref q, pdu.End, TagInteger));
            var list = ReadTlv(buffer, ref q, pdu.End, TagSequence);
            int r = list.Start;
            while (r < list.End)
            {
                var seq = ReadTlv(buffer, ref r, list.End, TagSequence);
                int s = seq.Start;
                var oid = ReadTlv(buffer, ref s, seq.End, TagOid);
                var value = ReadTlv(buffer, ref s, seq.End, null);
                var data = new byte[value.End - value.Start];
                Array.Copy(buffer, value.Start, data, 0, data.Length);
                result.VarBinds.Add(new VarBind { Oid = DecodeOid(buffer, oid.Start, oid.End), Tag = value.Tag, Data = data });
            }
            return result;
        }

        private struct Tlv { public byte Tag; public int Start; public int End; }

        private static Tlv ReadTlv(byte[] b, ref int pos, int end, byte? expected)
        {
            if (pos + 2 > end) throw new InvalidDataException("truncated SNMP message");
            var tlv = new Tlv { Tag = b[pos++] };
            if (expected.HasValue && tlv.Tag != expected.Value) throw new InvalidDataException("unexpected BER tag " + tlv.Tag);
            int len = b[pos++];
            if ((len & 0x80) != 0)
            {
                int n = len & 0x7F;
                if (n == 0 || n > 4) throw new InvalidDataException("bad BER length");
                len = 0;
                for (int i = 0; i < n; i++) len = (len << 8) | b[pos++];
            }
            tlv.Start = pos;
            tlv.End = pos + len;
            if (tlv.End > end) throw new InvalidDataException("truncated SNMP message");
            pos = tlv.End;
            return tlv;
        }

        private static void WriteTlv(Stream s, byte tag, byte[] content)
        {
            s.WriteByte(tag);
            int len = content.Length;
            if (len < 0x80) s.WriteByte((byte)len);
            else if (len <= 0xFF) { s.WriteByte(0x81); s.WriteByte((byte)len); }
            else { s.WriteByte(0x82); s.WriteByte((byte)(len >> 8)); s.WriteByte((byte)len); }
            s.Write(content, 0, len);
        }

        /// <summary>Two's complement, shortest form.</summary>
        public static byte[] EncodeInt(long value)
        {
            var bytes = new List<byte>();
            do
            {
                bytes.Insert(0, (byte)(value & 0xFF));
                value >>= 8;
            } while (!((value == 0 && (bytes[0] & 0x80) == 0) || (value == -1 && (bytes[0] & 0x80) != 0)));
            return bytes.ToArray();
        }

        /// <summary>Unsigned (Counter32, Gauge32, TimeTicks): a leading zero keeps the top bit from reading as a sign.</summary>
        public static byte[] EncodeUnsigned(uint value)
        {
            return EncodeInt(value);
        }

        private static long DecodeInt(byte[] b, Tlv t) { return DecodeInt(b, t.Start, t.End); }

        public static long DecodeInt(byte[] b, int start, int end)
        {
            if (end <= start) return 0;
            long v = (b[start] & 0x80) != 0 ? -1 : 0;
            for (int i = start; i < end; i++) v = (v << 8) | b[i];
            return v;
        }

        public static byte[] EncodeOid(string oid)
        {
            var parts = oid.Trim('.').Split('.');
            var arcs = new List<uint>();
            foreach (var p in parts) arcs.Add(uint.Parse(p));
            if (arcs.Count < 2) throw new ArgumentException("OID needs two arcs: " + oid);
            var s = new MemoryStream();
            WriteArc(s, arcs[0] * 40 + arcs[1]);
            for (int i = 2; i < arcs.Count; i++) WriteArc(s, arcs[i]);
            return s.ToArray();
        }

        private static void WriteArc(Stream s, uint arc)
        {
            var tmp = new List<byte> { (byte)(arc & 0x7F) };
            arc >>= 7;
            while (arc > 0) { tmp.Insert(0, (byte)(0x80 | (arc & 0x7F))); arc >>= 7; }
            foreach (var x in tmp) s.WriteByte(x);
        }

        public static string DecodeOid(byte[] b, int start, int end)
        {
            var sb = new StringBuilder();
            uint arc = 0;
            bool first = true;
            for (int i = start; i < end; i++)
            {
                arc = (arc << 7) | (uint)(b[i] & 0x7F);
                if ((b[i] & 0x80) != 0) continue;
                if (first)
                {
                    uint x = arc < 40 ? 0u : arc < 80 ? 1u : 2u;
                    sb.Append(x).Append('.').Append(arc - x * 40);
                    first = false;
                }
                else sb.Append('.').Append(arc);
                arc = 0;
            }
            return sb.ToString();
        }
    }
}
