// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System;
using System.Net;

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// Raised by <see cref="Discoverer"/> for each agent that answers.
    /// </summary>
    public sealed class AgentFoundEventArgs : EventArgs
    {
        internal AgentFoundEventArgs(IPEndPoint agent)
        {
            Agent = agent;
        }

        public IPEndPoint Agent { get; private set; }
    }
}
