// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System.IO;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// NULL value: the data of a variable in a request.
    /// </summary>
    internal sealed class Null : ISnmpData
    {
        public SnmpType TypeCode
        {
            get { return SnmpType.Null; }
        }

        public void AppendBytesTo(Stream stream)
        {
            Ber.WriteTlv(stream, (byte)SnmpType.Null, new byte[0]);
        }

        public override string ToString()
        {
            return "Null";
        }
    }
}
