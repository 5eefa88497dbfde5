/*
 * Groups a device's optional OpenApiVersion, WsdlVersion and ProtectionInfoVersion records into
 * one entry. Its copy and comparison walk into each record.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	public class SupportVersion
	{
		// デバイスの説明情報（SupportVersionの定義）を設定するクラス
		private OpenApiVersion m_OpenApiVersion;
		private WsdlVersion m_WsdlVersion;
		private ProtectionInfoVersion m_ProtectionInfoVersion;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SupportVersion()
		{
			// All three records start null. A missing record is a valid state that Clone and
			// Equals handle.
			m_OpenApiVersion = null;
			m_WsdlVersion = null;
			m_ProtectionInfoVersion = null;
		}

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public SupportVersion Clone()
		{
			SupportVersion clone = new SupportVersion();

			// Each present record is copied through its own Clone, so the copy holds new record
			// objects rather than the ones in this instance.
			if (m_OpenApiVersion != null)
			{
				clone.OpenApiVersion = m_OpenApiVersion.Clone();
			}

			if (m_WsdlVersion != null)
			{
				clone.WsdlVersion = m_WsdlVersion.Clone();
			}

			if (m_ProtectionInfoVersion != null)
			{
				clone.ProtectionInfoVersion = m_ProtectionInfoVersion.Clone();
			}

			return clone;
		}

		/// <summary>
		/// 比較
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>比較結果</returns>
		public bool Equals(SupportVersion obj)
		{
			if (obj != null)
			{
				// Records are compared in the order OpenApiVersion, WsdlVersion,
				// ProtectionInfoVersion. A record present on one side only returns false, and two
				// absent records count as a match. Present records defer to their own Equals,
				// which also compares their nested versions.
				if (obj.OpenApiVersion != null && m_OpenApiVersion == null)
				{
					return false;
				}
				if (obj.OpenApiVersion == null && m_OpenApiVersion != null)
				{
					return false;
				}
				if (obj.OpenApiVersion != null && m_OpenApiVersion != null)
				{
					if (!(obj.OpenApiVersion.Equals(m_OpenApiVersion)))
					{
						return false;
					}
				}
				if (obj.WsdlVersion != null && m_WsdlVersion == null)
				{
					return false;
				}
				if (obj.WsdlVersion == null && m_WsdlVersion != null)
				{
					return false;
				}
				if (obj.WsdlVersion != null && m_WsdlVersion != null)
				{
					if (!(obj.WsdlVersion.Equals(m_WsdlVersion)))
					{
						return false;
					}
				}
				if (obj.ProtectionInfoVersion != null && m_ProtectionInfoVersion == null)
				{
					return false;
				}
				if (obj.ProtectionInfoVersion == null && m_ProtectionInfoVersion != null)
				{
					return false;
				}
				if (obj.ProtectionInfoVersion != null && m_ProtectionInfoVersion != null)
				{
					if (!(obj.ProtectionInfoVersion.Equals(m_ProtectionInfoVersion)))
					{
						return false;
					}
				}
				return true;
			}
			return false; // 対象がnullのため比較できない
		}

		/// <summary>
		/// These setters store the given object as it is, without cloning, unlike Add on the list
		/// classes.
		/// </summary>
		public OpenApiVersion OpenApiVersion { get { return m_OpenApiVersion; } set { m_OpenApiVersion = value; } }
		public WsdlVersion WsdlVersion { get { return m_WsdlVersion; } set { m_WsdlVersion = value; } }
		public ProtectionInfoVersion ProtectionInfoVersion { get { return m_ProtectionInfoVersion; } set { m_ProtectionInfoVersion = value; } }
	}
}
