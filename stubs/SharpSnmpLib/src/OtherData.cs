// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System;
using System.Globalization;
using System.IO;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// A received value of a type nothing builds: Counter32, Gauge32, TimeTicks, Counter64, IpAddress, Opaque,
    /// and the v2 exceptions NoSuchObject, NoSuchInstance, EndOfMibView. Kept as tag and content bytes.
    /// </summary>
    internal sealed class OtherData : ISnmpData
    {
        private readonly byte m_tag;
        private readonly byte[] m_content;

        public OtherData(byte tag, byte[] content)
        {
            m_tag = tag;
            m_content = content;
        }

        public SnmpType TypeCode
        {
            get { return Enum.IsDefined(typeof(SnmpType), m_tag) ? (SnmpType)m_tag : SnmpType.Unknown; }
        }

        public void AppendBytesTo(Stream stream)
        {
            Ber.WriteTlv(stream, m_tag, m_content);
        }

        public override string ToString()
        {
            switch ((SnmpType)m_tag)
            {
                case SnmpType.Counter32:
                case SnmpType.Gauge32:
                case SnmpType.TimeTicks:
                case SnmpType.Counter64:
                    ulong value = 0;
                    foreach (byte b in m_content)
                    {
                        value = (value << 8) | b;
                    }
                    return value.ToString(CultureInfo.InvariantCulture);
                case SnmpType.IPAddress:
                    return string.Join(".", Array.ConvertAll(m_content, b => b.ToString(CultureInfo.InvariantCulture)));
                case SnmpType.NoSuchObject:
                case SnmpType.NoSuchInstance:
                case SnmpType.EndOfMibView:
                    return ((SnmpType)m_tag).ToString();
                default:
                    return BitConverter.ToString(m_content).Replace("-", " ");
            }
        }
    }
}
