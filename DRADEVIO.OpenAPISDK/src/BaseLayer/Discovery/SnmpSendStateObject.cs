namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
	/// <summary>
	/// Settings handed to one SNMP broadcast search thread.
	/// </summary>
	public class SnmpSendStateObject
	{
		/// <summary>
		/// Community name(v1)
		/// </summary>
		public string CommunityName;
		/// <summary>
		/// User name(v3)
		/// </summary>
		public string UserName;
		/// <summary>
		/// Context name(v3)
		/// </summary>
		public string ContextName;
		/// <summary>
		/// Broadcast address to search
		/// </summary>
		public string BroadCastAddress;
		/// <summary>
		/// Report each device as soon as it answers
		/// </summary>
		public bool ImmediatelyReport;
		/// <summary>
		/// Search by SNMP v3
		/// </summary>
		public bool IsVerison3;
	}
}
