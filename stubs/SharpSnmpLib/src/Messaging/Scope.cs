// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// The scoped PDU of a v3 message: context engine ID, context name and PDU.
    /// </summary>
    public sealed class Scope
    {
        private readonly OctetString m_contextEngineId;
        private readonly OctetString m_contextName;
        private readonly ISnmpPdu m_pdu;

        public Scope(OctetString contextEngineId, OctetString contextName, ISnmpPdu pdu)
        {
            m_contextEngineId = contextEngineId;
            m_contextName = contextName;
            m_pdu = pdu;
        }

        public OctetString ContextEngineId
        {
            get { return m_contextEngineId; }
        }

        internal OctetString ContextName
        {
            get { return m_contextName; }
        }

        public ISnmpPdu Pdu
        {
            get { return m_pdu; }
        }
    }
}
