namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
	///////////////////////////////////////////////////////////////////////////////
	/// Delegate: DiscoveredEventHandler
	/// Summary : デバイス発見通知（SearchClient.Search に渡すコールバック）
	///////////////////////////////////////////////////////////////////////////////
	public delegate void DiscoveredEventHandler(object sender, DiscoveredEventArgs e);
}
