// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// SNMP protocol version; the value is the one carried in the message's version field.
    /// </summary>
    public enum VersionCode
    {
        V1 = 0,
        V2 = 1,
        V3 = 3,
    }
}
