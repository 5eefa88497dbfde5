// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System.IO;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// An SNMP value.
    /// </summary>
    public interface ISnmpData
    {
        /// <summary>Type (BER tag) of the value.</summary>
        SnmpType TypeCode { get; }

        /// <summary>Writes the value as a BER tag, length and content.</summary>
        void AppendBytesTo(Stream stream);

        /// <summary>Text form of the value.</summary>
        string ToString();
    }
}
