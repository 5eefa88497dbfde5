// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System.Collections.Generic;
using Lextm.SharpSnmpLib.Security;

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// A SetRequest: v1/v2c with a community, or v3 noAuthNoPriv to the agent a discovery report came from.
    /// </summary>
    public sealed class SetRequestMessage : ISnmpMessage, IMessageBody
    {
        private readonly MessageBody m_body;

        public SetRequestMessage(int requestId, VersionCode version, OctetString community, IList<Variable> variables)
        {
            m_body = MessageBody.ForCommunity(version, community, new Pdu(SnmpType.SetRequestPdu, requestId, 0, 0, variables));
        }

        public SetRequestMessage(VersionCode version, int messageId, int requestId, OctetString userName, IList<Variable> variables, IPrivacyProvider privacy, int maxMessageSize, ISnmpMessage report)
        {
            m_body = MessageBody.ForUser(SnmpType.SetRequestPdu, messageId, requestId, userName, variables, privacy, maxMessageSize, report);
        }

        MessageBody IMessageBody.Body
        {
            get { return m_body; }
        }
    }
}
