// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System;

namespace Lextm.SharpSnmpLib.Security
{
    /// <summary>
    /// HMAC-SHA-96 authentication. Only the v3 OpenAPI enable set/get reach it, and no part calls those; only noAuthNoPriv is
    /// implemented.
    /// </summary>
    public sealed class SHA1AuthenticationProvider : IAuthenticationProvider
    {
        public SHA1AuthenticationProvider(OctetString phrase)
        {
            throw new NotSupportedException("SNMPv3 authentication is not implemented; only noAuthNoPriv is.");
        }
    }
}
