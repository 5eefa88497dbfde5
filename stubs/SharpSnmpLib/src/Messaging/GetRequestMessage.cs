// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System.Collections.Generic;
using Lextm.SharpSnmpLib.Security;

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// A GetRequest: v1/v2c with a community, or v3 noAuthNoPriv to the agent a discovery report came from.
    /// </summary>
    public sealed class GetRequestMessage : ISnmpMessage, IMessageBody
    {
        private readonly MessageBody m_body;

        public GetRequestMessage(int requestId, VersionCode version, OctetString community, IList<Variable> variables)
        {
            m_body = MessageBody.ForCommunity(version, community, new Pdu(SnmpType.GetRequestPdu, requestId, 0, 0, variables));
        }

        public GetRequestMessage(VersionCode version, int messageId, int requestId, OctetString userName, IList<Variable> variables, IPrivacyProvider privacy, int maxMessageSize, ISnmpMessage report)
        {
            m_body = MessageBody.ForUser(SnmpType.GetRequestPdu, messageId, requestId, userName, variables, privacy, maxMessageSize, report);
        }

        MessageBody IMessageBody.Body
        {
            get { return m_body; }
        }
    }
}
