/*
 * Holds an Enable flag with optional ProtocolVersion and ImplementVersion parts. Its fields, Clone
 * and Equals mirror ProtectionInfoVersion member for member.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	public class WsdlVersion
	{
		// デバイスの説明情報（WsdlVersionの定義）を設定するクラス
		private bool m_Enable;
		private ProtocolVersion m_ProtocolVersion;
		private ImplementVersion m_ImplementVersion;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public WsdlVersion()
		{
			// The parts stay null until assigned, so readers must check them before use.
			m_ProtocolVersion = null;
			m_ImplementVersion = null;
		}

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public WsdlVersion Clone()
		{
			WsdlVersion clone = new WsdlVersion();

			// The flag is a plain value copy. Parts are cloned only when present, so nulls stay
			// null.
			clone.Enable = m_Enable;

			if (m_ProtocolVersion != null)
			{
				clone.ProtocolVersion = m_ProtocolVersion.Clone();
			}

			if (m_ImplementVersion != null)
			{
				clone.ImplementVersion = m_ImplementVersion.Clone();
			}

			return clone;
		}

		/// <summary>
		/// 比較
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>比較結果</returns>
		public bool Equals(WsdlVersion obj)
		{
			if (obj != null)
			{
				// The flag is compared before the parts, so differing flags return false even when
				// both parts match.
				if (!(obj.Enable.Equals(m_Enable)))
				{
					return false;
				}
				// A part present on only one side returns false, and two missing parts match. Two
				// present parts defer to their own Equals; for example, ProtocolVersion 1.0
				// against 1.1 returns false.
				if (obj.ProtocolVersion != null && m_ProtocolVersion == null)
				{
					return false;
				}
				if (obj.ProtocolVersion == null && m_ProtocolVersion != null)
				{
					return false;
				}
				if (obj.ProtocolVersion != null && m_ProtocolVersion != null)
				{
					if (!(obj.ProtocolVersion.Equals(m_ProtocolVersion)))
					{
						return false;
					}
				}
				if (obj.ImplementVersion != null && m_ImplementVersion == null)
				{
					return false;
				}
				if (obj.ImplementVersion == null && m_ImplementVersion != null)
				{
					return false;
				}
				if (obj.ImplementVersion != null && m_ImplementVersion != null)
				{
					if (!(obj.ImplementVersion.Equals(m_ImplementVersion)))
					{
						return false;
					}
				}
				return true;
			}
			return false; // 対象がnullのため比較できない
		}

		public bool Enable { get { return m_Enable; } set { m_Enable = value; } }
		public ProtocolVersion ProtocolVersion { get { return m_ProtocolVersion; } set { m_ProtocolVersion = value; } }
		public ImplementVersion ImplementVersion { get { return m_ImplementVersion; } set { m_ImplementVersion = value; } }
	}
}
