/*
 * Holds the IP and MAC address of one discovered device, as SearchClient copies them from each
 * search report.
 */
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
	///////////////////////////////////////////////////////////////////////////////
	/// Class  : KMDeviceInfo						
	/// Summary: 公開側デバイス情報格納クラス			
	///////////////////////////////////////////////////////////////////////////////
	public class KMDeviceInfo
	{
		private string m_IPAddress;
		private string m_MacAddress;

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public KMDeviceInfo()
		{
			// Both start as empty strings, so a report without device info gives empty addresses
			// rather than null.
			m_IPAddress = string.Empty;
			m_MacAddress = string.Empty;
		}

		public string IPAddress { get { return m_IPAddress; } set { m_IPAddress = value; } }
		public string MacAddress { get { return m_MacAddress; } set { m_MacAddress = value; } }
	}

}
