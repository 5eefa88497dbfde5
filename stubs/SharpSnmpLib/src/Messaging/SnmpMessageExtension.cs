// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System.Net;

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// What callers read from and do with any message.
    /// </summary>
    public static class SnmpMessageExtension
    {
        public static SnmpType TypeCode(this ISnmpMessage message)
        {
            return Body(message).Pdu.Type;
        }

        public static int RequestId(this ISnmpMessage message)
        {
            return Body(message).Pdu.RequestId;
        }

        public static ISnmpPdu Pdu(this ISnmpMessage message)
        {
            return Body(message).Pdu;
        }

        public static byte[] ToBytes(this ISnmpMessage message)
        {
            return Body(message).ToBytes();
        }

        /// <summary>Sends the request and waits up to <paramref name="timeout"/> ms for its response.</summary>
        public static ISnmpMessage GetResponse(this ISnmpMessage request, int timeout, IPEndPoint receiver)
        {
            return Messenger.GetResponse(request, timeout, receiver);
        }

        private static MessageBody Body(ISnmpMessage message)
        {
            return ((IMessageBody)message).Body;
        }
    }
}
