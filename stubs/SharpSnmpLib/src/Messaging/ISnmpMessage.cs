// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// An SNMP message. Its PDU, type, request ID, bytes and the request/response exchange are reached through
    /// <see cref="SnmpMessageExtension"/>.
    /// </summary>
    public interface ISnmpMessage
    {
    }
}
