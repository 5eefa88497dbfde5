/*
 * Carries one discovery report to the callback given to SearchClient.Search: a KMDeviceInfo with
 * the device's IP and MAC addresses, plus a success flag. The device object exists from
 * construction, so callers can fill its properties directly. Result and Exception change only
 * through the internal setters.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
	///////////////////////////////////////////////////////////////////////////////
	/// Class  : DiscoveredEventArgs
	/// Summary: 公開側デバイス情報格納クラス
	///////////////////////////////////////////////////////////////////////////////
	public class DiscoveredEventArgs : EventArgs
	{
		private KMDeviceInfo m_Device ;
		private bool m_Result ;
		private Exception m_Exception ;

		public DiscoveredEventArgs()
		{
			// Created here so Device is not null unless a caller assigns null through its setter.
			m_Device = new KMDeviceInfo();
		}

		internal void SetResult(bool result)
		{
			m_Result = result;
		}
		internal void SetException(Exception exception)
		{
			m_Exception = exception;
		}

		///////////////////////////////////////////////////////////////////////////////
		//	プロパティ										
		///////////////////////////////////////////////////////////////////////////////
		public bool Result { get { return m_Result; } }
		public Exception Exception { get { return m_Exception; } }
		public KMDeviceInfo Device { get { return m_Device; } set { m_Device = value; } }
	}
}
