// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System.Globalization;
using System.IO;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// INTEGER value (also the error status of a PDU).
    /// </summary>
    public sealed class Integer32 : ISnmpData
    {
        private readonly int m_value;

        public Integer32(int value)
        {
            m_value = value;
        }

        public SnmpType TypeCode
        {
            get { return SnmpType.Integer32; }
        }

        public int ToInt32()
        {
            return m_value;
        }

        public ErrorCode ToErrorCode()
        {
            return (ErrorCode)m_value;
        }

        public void AppendBytesTo(Stream stream)
        {
            Ber.WriteTlv(stream, (byte)SnmpType.Integer32, Ber.EncodeInteger(m_value));
        }

        public override string ToString()
        {
            return m_value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
