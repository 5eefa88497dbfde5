// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System;

namespace Lextm.SharpSnmpLib.Security
{
    /// <summary>
    /// Security level bits of a v3 message (the msgFlags byte, RFC 3412).
    /// </summary>
    [Flags]
    public enum Levels
    {
        Authentication = 1,
        Privacy = 2,
        Reportable = 4,
    }
}
