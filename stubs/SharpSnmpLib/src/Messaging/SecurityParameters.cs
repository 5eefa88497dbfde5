// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// The user-based security parameters of a v3 message (RFC 3414): the agent's engine ID, boots and time,
    /// the user name, authentication and privacy parameters.
    /// </summary>
    public sealed class SecurityParameters
    {
        internal SecurityParameters(OctetString engineId, int engineBoots, int engineTime, OctetString userName, OctetString authenticationParameters, OctetString privacyParameters)
        {
            EngineId = engineId;
            EngineBoots = engineBoots;
            EngineTime = engineTime;
            UserName = userName;
            AuthenticationParameters = authenticationParameters;
            PrivacyParameters = privacyParameters;
        }

        internal OctetString EngineId { get; private set; }

        internal int EngineBoots { get; private set; }

        internal int EngineTime { get; private set; }

        internal OctetString UserName { get; private set; }

        internal OctetString AuthenticationParameters { get; private set; }

        internal OctetString PrivacyParameters { get; private set; }
    }
}
