/*
 * Holds a major and minor byte version plus a free-form Implement string, with value copy and
 * field-by-field comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	public class Version
	{
		// デバイスの説明情報（Versionの定義）を設定するクラス
		private byte m_Major;
		private byte m_Minor;
		private string m_Implement;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Version()
		{
		}

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public Version Clone()
		{
			Version clone = new Version();

			clone.Major = m_Major;
			clone.Minor = m_Minor;
			// Only Implement's string reference is copied, but a string cannot be changed in
			// place, so the clone still does not change with this instance.
			clone.Implement = m_Implement;

			return clone;
		}

		/// <summary>
		/// 比較
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>比較結果</returns>
		public bool Equals(Version obj)
		{
			if (obj != null)
			{
				// The numbers are compared first. Implement then matches when both are null or
				// both are equal as ordinal strings, so 1.0 with "a" against 1.0 with null is
				// false.
				if (!(obj.Major.Equals(m_Major)))
				{
					return false;
				}
				if (!(obj.Minor.Equals(m_Minor)))
				{
					return false;
				}
				if (obj.Implement != null && m_Implement == null)
				{
					return false;
				}
				if (obj.Implement == null && m_Implement != null)
				{
					return false;
				}
				if (obj.Implement != null && m_Implement != null)
				{
					if (!(obj.Implement.Equals(m_Implement)))
					{
						return false;
					}
				}
				return true;
			}
			return false; // 対象がnullのため比較できない
		}

		public byte Major { get { return m_Major; } set { m_Major = value; } }
		public byte Minor { get { return m_Minor; } set { m_Minor = value; } }
		public string Implement { get { return m_Implement; } set { m_Implement = value; } }
	}
}
