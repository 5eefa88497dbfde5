// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
namespace Lextm.SharpSnmpLib.Security
{
    /// <summary>
    /// v3 privacy (encryption) of a message, paired with its authentication.
    /// </summary>
    public interface IPrivacyProvider
    {
    }
}
