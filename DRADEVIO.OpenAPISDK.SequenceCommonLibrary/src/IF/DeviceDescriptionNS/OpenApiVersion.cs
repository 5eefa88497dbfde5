/*
 * Pairs a ProtocolVersion with an ImplementVersion. Either part may be null, and Clone and Equals
 * both treat null as a valid, comparable state.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	public class OpenApiVersion
	{
		// デバイスの説明情報（OpenApiVersionの定義）を設定するクラス
		private ProtocolVersion m_ProtocolVersion;
		private ImplementVersion m_ImplementVersion;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public OpenApiVersion()
		{
			// Both parts start null, so a caller must assign them before reading their members.
			m_ProtocolVersion = null;
			m_ImplementVersion = null;
		}

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public OpenApiVersion Clone()
		{
			OpenApiVersion clone = new OpenApiVersion();

			if (m_ProtocolVersion != null)
			{
				// Each non-null part is copied through its own Clone; null parts stay null in the
				// copy.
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
		public bool Equals(OpenApiVersion obj)
		{
			if (obj != null)
			{
				// The parts are compared in turn. A null on one side only returns false, two nulls
				// count as equal, and two non-null parts defer to their own Equals. The first
				// mismatch ends the comparison.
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

		public ProtocolVersion ProtocolVersion { get { return m_ProtocolVersion; } set { m_ProtocolVersion = value; } }
		public ImplementVersion ImplementVersion { get { return m_ImplementVersion; } set { m_ImplementVersion = value; } }
	}
}
