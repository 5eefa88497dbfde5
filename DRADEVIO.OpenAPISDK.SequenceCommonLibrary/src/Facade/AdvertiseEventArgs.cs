/*
 * An event-argument type that carries no data: it adds nothing to EventArgs, and its constructor
 * sets no state.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
	///////////////////////////////////////////////////////////////////////////////
	/// Class  : AdvertiseEventArgs
	/// Summary: 公開側通知情報の基底クラス（DiscoveryEventArgs の基底）
	///////////////////////////////////////////////////////////////////////////////
	public class AdvertiseEventArgs : EventArgs
	{
		public AdvertiseEventArgs()
		{
		}
	}
}
