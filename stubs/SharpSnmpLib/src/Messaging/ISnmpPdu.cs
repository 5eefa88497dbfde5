// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System.Collections.Generic;

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// The PDU of a message: error status and variable bindings.
    /// </summary>
    public interface ISnmpPdu
    {
        Integer32 ErrorStatus { get; }

        IList<Variable> Variables { get; }
    }
}
