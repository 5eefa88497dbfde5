/*
 * Describes one service entry by five strings (serviceType, serviceId, SCPDURL, controlURL and
 * eventSubURL), with value copy and strict comparison of every field.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	public class service
	{
		// デバイスの説明情報（serviceの定義）を設定するクラス
		private string m_serviceType;
		private string m_serviceId;
		private string m_SCPDURL;
		private string m_controlURL;
		private string m_eventSubURL;

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public service Clone()
		{
			// No constructor is declared, so every field starts null. Clone copies all five string
			// references into a new instance, so later assignments on either object do not affect
			// the other.
			service clone = new service();

			clone.serviceType = m_serviceType;
			clone.serviceId = m_serviceId;
			clone.SCPDURL = m_SCPDURL;
			clone.controlURL = m_controlURL;
			clone.eventSubURL = m_eventSubURL;

			return clone;
		}

		/// <summary>
		/// 比較
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>比較結果</returns>
		public bool Equals(service obj)
		{
			if (obj != null)
			{
				// Fields are compared in declaration order, and each must match: both null, or
				// both non-null and equal as ordinal, case-sensitive strings. The first mismatch
				// returns false.
				if (obj.serviceType != null && m_serviceType == null)
				{
					return false;
				}
				if (obj.serviceType == null && m_serviceType != null)
				{
					return false;
				}
				if (obj.serviceType != null && m_serviceType != null)
				{
					// String equality here is exact, so two URLs that differ only in letter case
					// or a trailing slash count as different services.
					if (!(obj.serviceType.Equals(m_serviceType)))
					{
						return false;
					}
				}
				if (obj.serviceId != null && m_serviceId == null)
				{
					return false;
				}
				if (obj.serviceId == null && m_serviceId != null)
				{
					return false;
				}
				if (obj.serviceId != null && m_serviceId != null)
				{
					if (!(obj.serviceId.Equals(m_serviceId)))
					{
						return false;
					}
				}
				if (obj.SCPDURL != null && m_SCPDURL == null)
				{
					return false;
				}
				if (obj.SCPDURL == null && m_SCPDURL != null)
				{
					return false;
				}
				if (obj.SCPDURL != null && m_SCPDURL != null)
				{
					if (!(obj.SCPDURL.Equals(m_SCPDURL)))
					{
						return false;
					}
				}
				if (obj.controlURL != null && m_controlURL == null)
				{
					return false;
				}
				if (obj.controlURL == null && m_controlURL != null)
				{
					return false;
				}
				if (obj.controlURL != null && m_controlURL != null)
				{
					if (!(obj.controlURL.Equals(m_controlURL)))
					{
						return false;
					}
				}
				if (obj.eventSubURL != null && m_eventSubURL == null)
				{
					return false;
				}
				if (obj.eventSubURL == null && m_eventSubURL != null)
				{
					return false;
				}
				if (obj.eventSubURL != null && m_eventSubURL != null)
				{
					if (!(obj.eventSubURL.Equals(m_eventSubURL)))
					{
						return false;
					}
				}
				return true;
			}
			return false; // 対象がnullのため比較できない
		}

		/// <summary>
		/// The setters store any value. Null and an empty string are distinct to Equals, so a
		/// service with an empty URL does not equal one with a null URL.
		/// </summary>
		public string serviceType { get { return m_serviceType; } set { m_serviceType = value; } }
		public string serviceId { get { return m_serviceId; } set { m_serviceId = value; } }
		public string SCPDURL { get { return m_SCPDURL; } set { m_SCPDURL = value; } }
		public string controlURL { get { return m_controlURL; } set { m_controlURL = value; } }
		public string eventSubURL { get { return m_eventSubURL; } set { m_eventSubURL = value; } }
	}
}
