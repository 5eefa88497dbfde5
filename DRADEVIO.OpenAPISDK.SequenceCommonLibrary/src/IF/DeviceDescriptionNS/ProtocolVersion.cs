/*
 * Holds a major and a minor version number, each a byte from 0 to 255, with copy and exact
 * comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	public class ProtocolVersion
	{
		// デバイスの説明情報（ProtocolVersionの定義）を設定するクラス
		private byte m_Major;
		private byte m_Minor;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ProtocolVersion()
		{
		}

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public ProtocolVersion Clone()
		{
			ProtocolVersion clone = new ProtocolVersion();

			// Both fields are value types, so the clone does not change when this instance does.
			clone.Major = m_Major;
			clone.Minor = m_Minor;

			return clone;
		}

		/// <summary>
		/// 比較
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>比較結果</returns>
		public bool Equals(ProtocolVersion obj)
		{
			// Null gives false. Otherwise both numbers must match; for example, 1.2 against 1.3
			// fails on Minor.
			if (obj != null)
			{
				if (!(obj.Major.Equals(m_Major)))
				{
					return false;
				}
				if (!(obj.Minor.Equals(m_Minor)))
				{
					return false;
				}
				return true;
			}
			return false; // 対象がnullのため比較できない
		}

		public byte Major { get { return m_Major; } set { m_Major = value; } }
		public byte Minor { get { return m_Minor; } set { m_Minor = value; } }
	}
}
