/*
 * Subclass of AdvertiseEventArgs that adds no state or behaviour.
 */
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
	/// <summary>
	/// 探索情報格納クラス
	/// </summary>
	public class DiscoveryEventArgs : AdvertiseEventArgs
	{
		public DiscoveryEventArgs()
		{

		}
	}
}
