// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System.IO;
using System.Net.NetworkInformation;
using System.Text;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// OCTET STRING value: text (community, user and context names, sysDescr) or raw bytes (a MAC).
    /// </summary>
    public sealed class OctetString : ISnmpData
    {
        private readonly byte[] m_raw;

        public OctetString(string content)
        {
            m_raw = Encoding.UTF8.GetBytes(content ?? string.Empty);
        }

        internal OctetString(byte[] raw)
        {
            m_raw = raw ?? new byte[0];
        }

        internal static readonly OctetString Empty = new OctetString(new byte[0]);

        internal byte[] GetRaw()
        {
            return m_raw;
        }

        public SnmpType TypeCode
        {
            get { return SnmpType.OctetString; }
        }

        /// <summary>
        /// The bytes as a physical (MAC) address; an empty string gives an empty address.
        /// </summary>
        public PhysicalAddress ToPhysicalAddress()
        {
            return new PhysicalAddress((byte[])m_raw.Clone());
        }

        public void AppendBytesTo(Stream stream)
        {
            Ber.WriteTlv(stream, (byte)SnmpType.OctetString, m_raw);
        }

        public override string ToString()
        {
            return Encoding.UTF8.GetString(m_raw);
        }
    }
}
