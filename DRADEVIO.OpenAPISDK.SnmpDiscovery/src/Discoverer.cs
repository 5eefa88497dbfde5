/*
 * Declares the discovery contract: an implementer exposes its SnmpReceiveStateObject settings,
 * starts a search with Discoverer(), and raises AgentFound carrying each found agent's IPEndPoint.
 */
namespace DRADEVIO.OpenAPISDK.SnmpDiscovery
{
    public delegate void SnmpAgentFoundEventHandler(object sender, SnmpAgentFoundEventEventArgs e);

    public interface IDiscoverer
    {
        /// <summary>エージェントを検出したときのイベント</summary>
        event SnmpAgentFoundEventHandler AgentFound;

        SnmpReceiveStateObject Setting
        {
            get;
        }

        /// <summary>検索を開始する</summary>
        void Discoverer();
    }
}
