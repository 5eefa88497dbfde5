/*
 * Event data for AgentFound, carrying the found agent's endpoint as a public field.
 */
using System;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SnmpDiscovery {
    public class SnmpAgentFoundEventEventArgs : EventArgs {
        public IPEndPoint Agent;
    }
}
