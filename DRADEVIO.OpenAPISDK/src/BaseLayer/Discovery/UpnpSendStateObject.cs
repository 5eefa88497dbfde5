namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
	/// <summary>
	/// Settings handed to one UPnP search thread.
	/// </summary>
	public class UpnpSendStateObject
	{
		/// <summary>
		/// Multicast TTL
		/// </summary>
		public int Ttl;
		/// <summary>
		/// Search time(ms)
		/// </summary>
		public int Timeout;
		/// <summary>
		/// Report each device as soon as it answers
		/// </summary>
		public bool ImmediatelyReport;
		/// <summary>
		/// Search the IPv6 link-local multicast group
		/// </summary>
		public bool IPv6_LinkLocal;
		/// <summary>
		/// Search the IPv6 site-local multicast group
		/// </summary>
		public bool IPv6_SiteLocal;
	}
}
