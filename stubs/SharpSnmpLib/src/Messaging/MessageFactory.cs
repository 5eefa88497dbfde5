// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System.Collections.Generic;
using Lextm.SharpSnmpLib.Security;

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// Reads received datagrams.
    /// </summary>
    public static class MessageFactory
    {
        /// <summary>
        /// Reads the message in <paramref name="buffer"/> (one UDP datagram holds one message). v3 messages are read
        /// only when noAuthNoPriv, so the registry is not consulted.
        /// </summary>
        public static IList<ISnmpMessage> ParseMessages(byte[] buffer, int index, int length, UserRegistry registry)
        {
            byte[] bytes = new byte[length];
            System.Buffer.BlockCopy(buffer, index, bytes, 0, length);
            List<ISnmpMessage> messages = new List<ISnmpMessage>();
            messages.Add(MessageBody.Read(bytes, 0, length).ToMessage(bytes));
            return messages;
        }
    }
}
