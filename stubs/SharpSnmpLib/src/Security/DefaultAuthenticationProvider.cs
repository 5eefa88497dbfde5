// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
namespace Lextm.SharpSnmpLib.Security
{
    /// <summary>
    /// No authentication (noAuth).
    /// </summary>
    public sealed class DefaultAuthenticationProvider : IAuthenticationProvider
    {
        private static readonly DefaultAuthenticationProvider s_instance = new DefaultAuthenticationProvider();

        private DefaultAuthenticationProvider()
        {
        }

        public static IAuthenticationProvider Instance
        {
            get { return s_instance; }
        }
    }
}
