// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// Error status of a response PDU (RFC 1157 / RFC 3416 numbering).
    /// </summary>
    public enum ErrorCode
    {
        NoError = 0,
        TooBig = 1,
        NoSuchName = 2,
        BadValue = 3,
        ReadOnly = 4,
        GenError = 5,
    }
}
