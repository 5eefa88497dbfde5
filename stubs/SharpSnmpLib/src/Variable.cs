// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// A variable binding: an OID and its value (NULL in a get request).
    /// </summary>
    public sealed class Variable
    {
        private readonly ObjectIdentifier m_id;
        private readonly ISnmpData m_data;

        public Variable(ObjectIdentifier id) : this(id, new Null())
        {
        }

        public Variable(ObjectIdentifier id, ISnmpData data)
        {
            m_id = id;
            m_data = data ?? new Null();
        }

        public ObjectIdentifier Id
        {
            get { return m_id; }
        }

        public ISnmpData Data
        {
            get { return m_data; }
        }
    }
}
