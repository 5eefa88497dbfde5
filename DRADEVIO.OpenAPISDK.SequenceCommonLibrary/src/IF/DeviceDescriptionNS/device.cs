using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	/// <summary>
	/// The UPnP device element. UDN has the form "uuid:xxxxxxxx-xxxx-xxxx-xxxx-&lt;12 hex digits of
	/// the MAC address&gt;", which DeviceDescriptionManager.UdnToMacAddress reads.
	/// </summary>
	public class device
	{
		// デバイスの説明情報（deviceの定義）を設定するクラス
		private string m_UDN;
		private serviceList m_serviceList;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public device()
		{
			m_serviceList = null;
		}

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public device Clone()
		{
			device clone = new device();

			clone.UDN = m_UDN;

			if (m_serviceList != null)
			{
				clone.serviceList = m_serviceList.Clone();
			}

			return clone;
		}

		/// <summary>
		/// 比較
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>比較結果</returns>
		public bool Equals(device obj)
		{
			if (obj != null)
			{
				if (obj.UDN != null && m_UDN == null)
				{
					return false;
				}
				if (obj.UDN == null && m_UDN != null)
				{
					return false;
				}
				if (obj.UDN != null && m_UDN != null)
				{
					if (!(obj.UDN.Equals(m_UDN)))
					{
						return false;
					}
				}
				if (obj.serviceList != null && m_serviceList == null)
				{
					return false;
				}
				if (obj.serviceList == null && m_serviceList != null)
				{
					return false;
				}
				if (obj.serviceList != null && m_serviceList != null)
				{
					if (!(obj.serviceList.Equals(m_serviceList)))
					{
						return false;
					}
				}
				return true;
			}
			return false; // 対象がnullのため比較できない
		}

		public string UDN { get { return m_UDN; } set { m_UDN = value; } }
		public serviceList serviceList { get { return m_serviceList; } set { m_serviceList = value; } }
	}
}
