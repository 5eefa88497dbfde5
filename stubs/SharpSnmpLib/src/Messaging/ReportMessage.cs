// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using Lextm.SharpSnmpLib.Security;

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// A v3 Report, the agent's answer to a <see cref="Discovery"/>: it carries the agent's engine ID, boots and
    /// time, which a following v3 request reuses.
    /// </summary>
    public sealed class ReportMessage : ISnmpMessage, IMessageBody
    {
        private readonly MessageBody m_body;
        private readonly IPrivacyProvider m_privacy;

        /// <param name="length">The bytes the report was read from; the message is encoded again from its parts.</param>
        public ReportMessage(VersionCode version, Header header, SecurityParameters parameters, Scope scope, IPrivacyProvider privacy, byte[] length)
        {
            m_body = MessageBody.ForUser(header, parameters, scope);
            m_privacy = privacy;
        }

        public VersionCode Version
        {
            get { return m_body.Version; }
        }

        public Header Header
        {
            get { return m_body.Header; }
        }

        public SecurityParameters Parameters
        {
            get { return m_body.Parameters; }
        }

        public Scope Scope
        {
            get { return m_body.Scope; }
        }

        public IPrivacyProvider Privacy
        {
            get { return m_privacy; }
        }

        MessageBody IMessageBody.Body
        {
            get { return m_body; }
        }
    }
}
