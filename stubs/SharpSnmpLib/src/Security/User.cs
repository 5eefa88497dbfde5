// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
namespace Lextm.SharpSnmpLib.Security
{
    /// <summary>
    /// A v3 user known to a <see cref="UserRegistry"/>. Callers only pass an empty list.
    /// </summary>
    public sealed class User
    {
    }
}
