// Stand-in for the multifunction printer (MFP), for runs and tests of this project (not part of the
// product): the device's SNMP agent (UDP, served by Program), with a minimal BER coder of its own.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Mfp
{
    /// <summary>
    /// Answers SNMP v1/v2c GetRequests with community "public": sysDescr.0 (--name), ifNumber.0 (1)
    /// and ifPhysAddress.1 (the MAC as an OctetString); other objects get noSuchName (v1) or
    /// noSuchObject (v2c). Other packets are not answered.
    /// </summary>
    internal class SnmpAgent
    {
        private const byte INTEGER = 0x02, OCTET_STRING = 0x04, OID = 0x06, SEQUENCE = 0x30, GET_REQUEST = 0xA0, GET_RESPONSE = 0xA2;

        private readonly Dictionary<string, byte[]> m_Values = new Dictionary<string, byte[]>();

        public SnmpAgent(MfpSettings settings)
        {
            m_Values["1.3.6.1.2.1.1.1.0"] = Tlv(OCTET_STRING, Encoding.UTF8.GetBytes(settings["name"]));
            m_Values["1.3.6.1.2.1.2.1.0"] = Tlv(INTEGER, new byte[] { 1 });
            m_Values["1.3.6.1.2.1.2.2.1.6.1"] = Tlv(OCTET_STRING, settings.MacBytes);
        }

        /// <summary>The GetResponse to a GetRequest, or null when the packet is not answered.</summary>
        public byte[] Answer(byte[] b)
        {
            int end = 0, pos = Read(b, ref end, SEQUENCE);
            Read(b, ref pos, INTEGER);
            byte version = b[pos - 1];
            int community = Read(b, ref pos, OCTET_STRING);
            string communityName = Encoding.ASCII.GetString(b, community, pos - community);
            if (version > 1 || communityName != "public" || b[pos] != GET_REQUEST)
            {
                Console.WriteLine("snmp: not answered (version {0}, community '{1}', pdu 0x{2:X2})", version + 1, communityName, b[pos]);
                return null;
            }
            int pduEnd = pos, p = Read(b, ref pduEnd, GET_REQUEST), requestId = p;
            Read(b, ref p, INTEGER);
            byte[] requestIdTlv = Slice(b, requestId, p);
            Read(b, ref p, INTEGER);
            Read(b, ref p, INTEGER);
            int listEnd = p, binding = Read(b, ref listEnd, SEQUENCE), listStart = binding;

            var answered = new List<byte>();
            var names = new List<string>();
            int errorStatus = 0, errorIndex = 0;
            while (binding < listEnd)
            {
                int q = Read(b, ref binding, SEQUENCE), oidStart = q, oid = Read(b, ref q, OID);
                string name = OidText(b, oid, q);
                names.Add(name);
                byte[] value;
                if (!m_Values.TryGetValue(name, out value))
                {
                    value = new byte[] { 0x80, 0 }; // noSuchObject (v2c)
                    if (errorStatus == 0 && version == 0)
                    {
                        errorStatus = 2; // noSuchName (v1)
                        errorIndex = names.Count;
                    }
                }
                answered.AddRange(Tlv(SEQUENCE, Slice(b, oidStart, q).Concat(value).ToArray()));
            }
            Console.WriteLine("snmp get {0} -> {1}", string.Join(" ", names), errorStatus == 0 ? "ok" : "noSuchName");
            // v1 answers an error with the bindings as they were asked
            byte[] bindings = errorStatus != 0 ? Slice(b, listStart, listEnd) : answered.ToArray();
            byte[] pdu = requestIdTlv.Concat(Tlv(INTEGER, new[] { (byte)errorStatus })).Concat(Tlv(INTEGER, new[] { (byte)errorIndex })).Concat(Tlv(SEQUENCE, bindings)).ToArray();
            return Tlv(SEQUENCE, Tlv(INTEGER, new[] { version }).Concat(Tlv(OCTET_STRING, Encoding.ASCII.GetBytes(communityName))).Concat(Tlv(GET_RESPONSE, pdu)).ToArray());
        }

        /// <summary>Reads the TLV at pos (which must carry tag): returns where its value starts, moves pos past it.</summary>
        private static int Read(byte[] b, ref int pos, byte tag)
        {
            if (b[pos] != tag)
            {
                throw new InvalidDataException(string.Format("tag 0x{0:X2} at {1}, 0x{2:X2} expected", b[pos], pos, tag));
            }
            int p = pos + 1, length = b[p++];
            if (length > 0x80)
            {
                int count = length & 0x7F;
                for (length = 0; count > 0; count--)
                {
                    length = (length << 8) | b[p++];
                }
            }
            if (p + length > b.Length)
            {
                throw new InvalidDataException("length past the end of the packet");
            }
            pos = p + length;
            return p;
        }

        private static byte[] Slice(byte[] b, int from, int to) => b.Skip(from).Take(to - from).ToArray();

        private static string OidText(byte[] b, int start, int end)
        {
            var parts = new List<long> { b[start] / 40, b[start] % 40 };
            long value = 0;
            for (int i = start + 1; i < end; i++)
            {
                value = (value << 7) | (uint)(b[i] & 0x7F);
                if ((b[i] & 0x80) == 0)
                {
                    parts.Add(value);
                    value = 0;
                }
            }
            return string.Join(".", parts);
        }

        private static byte[] Tlv(byte tag, byte[] value)
        {
            byte[] length = value.Length < 0x80 ? new[] { (byte)value.Length }
                : new[] { (byte)0x82, (byte)(value.Length >> 8), (byte)value.Length };
            return new[] { tag }.Concat(length).Concat(value).ToArray();
        }
    }
}
