/*
 * Holds a major and a minor byte version under lower-case property names, with copy and exact
 * comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	public class specVersion
	{
		// デバイスの説明情報（specVersionの定義）を設定するクラス
		private byte m_major;
		private byte m_minor;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public specVersion()
		{
		}

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public specVersion Clone()
		{
			specVersion clone = new specVersion();

			// Both values are bytes, so the clone does not change when this instance does.
			clone.major = m_major;
			clone.minor = m_minor;

			return clone;
		}

		/// <summary>
		/// 比較
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>比較結果</returns>
		public bool Equals(specVersion obj)
		{
			// Null gives false. Otherwise both numbers must match, so 1.0 equals only another 1.0.
			if (obj != null)
			{
				if (!(obj.major.Equals(m_major)))
				{
					return false;
				}
				if (!(obj.minor.Equals(m_minor)))
				{
					return false;
				}
				return true;
			}
			return false; // 対象がnullのため比較できない
		}

		public byte major { get { return m_major; } set { m_major = value; } }
		public byte minor { get { return m_minor; } set { m_minor = value; } }
	}
}
