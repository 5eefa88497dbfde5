/*
 * Carries the outcome of a finished discovery to DiscoveryEnded handlers. Cancelled tells whether
 * Cancel was called before the search reported its end.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
	///////////////////////////////////////////////////////////////////////////////
	/// Class  : DiscoveryEndedEventArgs
	/// Summary: 公開側探索終了情報格納クラス
	///////////////////////////////////////////////////////////////////////////////
	public class DiscoveryEndedEventArgs : EventArgs
	{
		private bool m_Cancelled ;

		public DiscoveryEndedEventArgs()
		{
			// Defaults to a normal, uncancelled end; SearchClient sets the value explicitly in
			// both cases.
			m_Cancelled = false ;
		}

		///////////////////////////////////////////////////////////////////////////////
		//	プロパティ										
		///////////////////////////////////////////////////////////////////////////////
		public bool Cancelled { get { return m_Cancelled; } set { m_Cancelled = value; } }
	}
}
