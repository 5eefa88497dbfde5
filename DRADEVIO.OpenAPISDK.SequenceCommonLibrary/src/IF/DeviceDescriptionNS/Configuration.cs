/*
 * Groups the four optional OpenAPI parts of a device description and gives them a deep copy and a
 * part-by-part comparison. Clone starts from an empty Configuration and fills each non-null part
 * with that part's own Clone, so a missing part stays missing. Equals walks the same four parts in
 * the same order and stops at the first difference. The properties store and return the part
 * objects themselves, so only Clone yields a copy that shares nothing with the original.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	/// <summary>
	/// The OpenAPI part of the description: where the OpenAPI service listens, which protocol
	/// versions and functions the device supports, and its WSDL information. Any part may be null.
	/// </summary>
	public class Configuration
	{
		// デバイスの説明情報（Configurationの定義）を設定するクラス
		private OpenApiConfiguration m_OpenApiConfiguration;
		private SupportVersionList m_SupportVersionList;
		private SupportFunctionList m_SupportFunctionList;
		private WsdlInfo m_WsdlInfo;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Configuration()
		{
			// All parts start as null, which is what lets Clone skip a missing part: the new
			// object already holds null there.
			m_OpenApiConfiguration = null;
			m_SupportVersionList = null;
			m_SupportFunctionList = null;
			m_WsdlInfo = null;
		}

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public Configuration Clone()
		{
			Configuration clone = new Configuration();

			if (m_OpenApiConfiguration != null)
			{
				clone.OpenApiConfiguration = m_OpenApiConfiguration.Clone();
			}

			if (m_SupportVersionList != null)
			{
				clone.SupportVersionList = m_SupportVersionList.Clone();
			}

			if (m_SupportFunctionList != null)
			{
				clone.SupportFunctionList = m_SupportFunctionList.Clone();
			}

			if (m_WsdlInfo != null)
			{
				clone.WsdlInfo = m_WsdlInfo.Clone();
			}

			return clone;
		}

		/// <summary>
		/// 比較
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>比較結果</returns>
		public bool Equals(Configuration obj)
		{
			// This takes a Configuration, so it is an overload beside object.Equals, and a call
			// whose argument is typed as object binds to object.Equals instead.
			if (obj != null)
			{
				if (obj.OpenApiConfiguration != null && m_OpenApiConfiguration == null)
				{
					return false;
				}
				if (obj.OpenApiConfiguration == null && m_OpenApiConfiguration != null)
				{
					return false;
				}
				if (obj.OpenApiConfiguration != null && m_OpenApiConfiguration != null)
				{
					// Each part is compared as obj's part against this one's. For every part, two
					// nulls match and exactly one null is a mismatch. When both parts are
					// non-null, the part's own Equals decides.
					if (!(obj.OpenApiConfiguration.Equals(m_OpenApiConfiguration)))
					{
						return false;
					}
				}
				if (obj.SupportVersionList != null && m_SupportVersionList == null)
				{
					return false;
				}
				if (obj.SupportVersionList == null && m_SupportVersionList != null)
				{
					return false;
				}
				if (obj.SupportVersionList != null && m_SupportVersionList != null)
				{
					if (!(obj.SupportVersionList.Equals(m_SupportVersionList)))
					{
						return false;
					}
				}
				if (obj.SupportFunctionList != null && m_SupportFunctionList == null)
				{
					return false;
				}
				if (obj.SupportFunctionList == null && m_SupportFunctionList != null)
				{
					return false;
				}
				if (obj.SupportFunctionList != null && m_SupportFunctionList != null)
				{
					if (!(obj.SupportFunctionList.Equals(m_SupportFunctionList)))
					{
						return false;
					}
				}
				// Example: if the first three parts match but only obj has a WsdlInfo, this check
				// returns false.
				if (obj.WsdlInfo != null && m_WsdlInfo == null)
				{
					return false;
				}
				if (obj.WsdlInfo == null && m_WsdlInfo != null)
				{
					return false;
				}
				if (obj.WsdlInfo != null && m_WsdlInfo != null)
				{
					if (!(obj.WsdlInfo.Equals(m_WsdlInfo)))
					{
						return false;
					}
				}
				return true;
			}
			return false; // 対象がnullのため比較できない
		}

		/// <summary>
		/// A setter keeps the passed reference, so the caller and this object share that part, and
		/// Clone is the way to get an unshared copy.
		/// </summary>
		public OpenApiConfiguration OpenApiConfiguration { get { return m_OpenApiConfiguration; } set { m_OpenApiConfiguration = value; } }
		public SupportVersionList SupportVersionList { get { return m_SupportVersionList; } set { m_SupportVersionList = value; } }
		public SupportFunctionList SupportFunctionList { get { return m_SupportFunctionList; } set { m_SupportFunctionList = value; } }
		public WsdlInfo WsdlInfo { get { return m_WsdlInfo; } set { m_WsdlInfo = value; } }
	}
}
