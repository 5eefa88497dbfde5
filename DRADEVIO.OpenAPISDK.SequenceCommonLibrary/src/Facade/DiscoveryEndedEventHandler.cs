namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
	///////////////////////////////////////////////////////////////////////////////
	/// Delegate: DiscoveryEndedEventHandler
	/// Summary : 探索終了通知（SearchClient.DiscoveryEnded イベント）
	///////////////////////////////////////////////////////////////////////////////
	public delegate void DiscoveryEndedEventHandler(object sender, DiscoveryEndedEventArgs e);
}
