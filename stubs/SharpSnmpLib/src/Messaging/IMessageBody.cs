// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// Gives the encoder the parts of a message.
    /// </summary>
    internal interface IMessageBody
    {
        MessageBody Body { get; }
    }
}
