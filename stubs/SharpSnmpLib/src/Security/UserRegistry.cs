// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
namespace Lextm.SharpSnmpLib.Security
{
    /// <summary>
    /// The v3 users whose messages can be read. Only noAuthNoPriv messages are read, which need none.
    /// </summary>
    public sealed class UserRegistry
    {
        private readonly User[] m_users;

        public UserRegistry(User[] users)
        {
            m_users = users ?? new User[0];
        }
    }
}
