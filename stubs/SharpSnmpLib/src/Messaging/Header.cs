// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using Lextm.SharpSnmpLib.Security;

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// The global data of a v3 message: message ID, maximum size, security level flags.
    /// </summary>
    public sealed class Header
    {
        internal Header(int messageId, int maxSize, Levels flags)
        {
            MessageId = messageId;
            MaxSize = maxSize;
            Flags = flags;
        }

        internal int MessageId { get; private set; }

        internal int MaxSize { get; private set; }

        internal Levels Flags { get; private set; }
    }
}
