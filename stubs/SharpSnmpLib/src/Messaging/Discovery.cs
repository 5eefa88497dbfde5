// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System;
using System.Collections.Generic;
using System.Net;
using Lextm.SharpSnmpLib.Security;

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// The v3 engine discovery message (RFC 3414 4): no engine ID, no user, reportable, an empty GetRequest.
    /// The agent answers with a Report carrying its engine ID, boots and time.
    /// </summary>
    public sealed class Discovery
    {
        private readonly MessageBody m_body;

        public Discovery(int messageId, int requestId, int maxMessageSize)
        {
            m_body = MessageBody.ForUser(
                new Header(messageId, maxMessageSize, Levels.Reportable),
                new SecurityParameters(OctetString.Empty, 0, 0, OctetString.Empty, OctetString.Empty, OctetString.Empty),
                new Scope(OctetString.Empty, OctetString.Empty, new Pdu(SnmpType.GetRequestPdu, requestId, 0, 0, new List<Variable>())));
        }

        internal MessageBody Body
        {
            get { return m_body; }
        }

        public byte[] ToBytes()
        {
            return m_body.ToBytes();
        }

        /// <summary>Sends the discovery to the agent and returns its report; throws on timeout.</summary>
        public ReportMessage GetResponse(int timeout, IPEndPoint receiver)
        {
            ReportMessage report = Messenger.Exchange(m_body, timeout, receiver) as ReportMessage;
            if (report == null)
            {
                throw new InvalidOperationException("SNMPv3 discovery: the agent did not answer with a report.");
            }
            return report;
        }
    }
}
