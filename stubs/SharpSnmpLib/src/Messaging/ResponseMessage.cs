// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// A received message other than a v3 report (normally a GetResponse).
    /// </summary>
    internal sealed class ResponseMessage : ISnmpMessage, IMessageBody
    {
        private readonly MessageBody m_body;

        public ResponseMessage(MessageBody body)
        {
            m_body = body;
        }

        public MessageBody Body
        {
            get { return m_body; }
        }
    }
}
