// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System;

namespace Lextm.SharpSnmpLib.Security
{
    /// <summary>
    /// DES-CBC privacy. Only the v3 OpenAPI enable set/get reach it, and no part calls those; only noAuthNoPriv is
    /// implemented.
    /// </summary>
    public sealed class DESPrivacyProvider : IPrivacyProvider
    {
        public DESPrivacyProvider(OctetString phrase, IAuthenticationProvider auth)
        {
            throw new NotSupportedException("SNMPv3 privacy is not implemented; only noAuthNoPriv is.");
        }
    }
}
