/*
 * Runs an SNMP discovery broadcast over IPv4 with the setting given at construction, and passes on
 * each agent the library reports as this class's AgentFound event. Discoverer builds a library
 * Discoverer and subscribes OnDiscovererAgentFound. It then sends a version 3 request carrying
 * ContextName or a version 1 request carrying CommunityName, chosen by IsVerison3. Nothing happens
 * when the setting is null.
 */
using System;
using System.Net;
using Lextm.SharpSnmpLib;
using Lextm.SharpSnmpLib.Messaging;

namespace DRADEVIO.OpenAPISDK.SnmpDiscovery
{
    /// <summary>
    /// Discoverer
    /// </summary>
    public class IpV4Discoverer :IDiscoverer
    {
        #region Field
        private SnmpReceiveStateObject m_setting;
        #endregion

		#region Constructor
        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="setting"></param>
		public IpV4Discoverer(SnmpReceiveStateObject setting)
		{
            m_setting = setting;
        }
		#endregion
		
		#region Event
		/// <summary>
		/// Notify that an agent is found.
		/// </summary>       

        /// <inheritdoc/>
        public event SnmpAgentFoundEventHandler AgentFound;
        #endregion
        #region Method

        /// <summary>
        /// Discoverer function
        /// </summary>
        public void Discoverer()
		{
            if (m_setting != null) {
                // IPAddress.Parse throws FormatException for text that is not an address, so a bad
                // BroadCastAddress stops discovery before anything is sent.
                IPAddress broadcastAddress = IPAddress.Parse(m_setting.BroadCastAddress);
                Discoverer discoverer = new Discoverer();
                // The handler is attached before Discover is called, so responses handled during
                // that call reach OnDiscovererAgentFound.
                discoverer.AgentFound += OnDiscovererAgentFound;
                if (m_setting.IsVerison3)
                {
                    discoverer.Discover(
                       VersionCode.V3,
                        new IPEndPoint(broadcastAddress, m_setting.PortNo),
                        new OctetString(m_setting.ContextName),
                        Convert.ToInt32(m_setting.BroadCastTime));
                } else {
                    discoverer.Discover(
                        VersionCode.V1,
                        new IPEndPoint(broadcastAddress, m_setting.PortNo),
                        new OctetString(m_setting.CommunityName),
                        Convert.ToInt32(m_setting.BroadCastTime));
                }
            }
        }

        private void OnDiscovererAgentFound(object sender, AgentFoundEventArgs e)
        {
            // Responses without an agent endpoint, or arriving when nobody is subscribed, are
            // dropped; the agent is copied into new args so subscribers see this object as the
            // sender.
            if (AgentFound != null && e.Agent != null)
            {
                SnmpAgentFoundEventEventArgs args = new SnmpAgentFoundEventEventArgs();
                args.Agent = e.Agent;
                AgentFound(this, args);
            }
        }
        #endregion

		#region Property
        /// <summary>
        /// SnmpReceiveStateObject
        /// </summary>
        public SnmpReceiveStateObject Setting
        {
            get { return m_setting; }
        }
        #endregion
	}
}
