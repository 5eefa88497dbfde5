// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System;

namespace Lextm.SharpSnmpLib.Security
{
    /// <summary>
    /// No privacy; with <see cref="DefaultAuthenticationProvider"/> it is the noAuthNoPriv pair.
    /// </summary>
    public sealed class DefaultPrivacyProvider : IPrivacyProvider
    {
        private static readonly IPrivacyProvider s_defaultPair = new DefaultPrivacyProvider(DefaultAuthenticationProvider.Instance);
        private readonly IAuthenticationProvider m_authentication;

        public DefaultPrivacyProvider(IAuthenticationProvider auth)
        {
            if (auth == null)
            {
                throw new ArgumentNullException("auth");
            }
            m_authentication = auth;
        }

        /// <summary>noAuthNoPriv.</summary>
        public static IPrivacyProvider DefaultPair
        {
            get { return s_defaultPair; }
        }

        internal IAuthenticationProvider AuthenticationProvider
        {
            get { return m_authentication; }
        }
    }
}
