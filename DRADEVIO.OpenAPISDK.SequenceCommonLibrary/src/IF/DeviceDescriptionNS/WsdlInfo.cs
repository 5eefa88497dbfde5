/*
 * Holds a single ID string, with copy and comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	public class WsdlInfo
	{
		// デバイスの説明情報（WsdlInfoの定義）を設定するクラス
		private string m_ID;

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public WsdlInfo Clone()
		{
			// No constructor is declared, so ID starts null, and the clone keeps whatever ID
			// holds, null included.
			WsdlInfo clone = new WsdlInfo();

			clone.ID = m_ID;

			return clone;
		}

		/// <summary>
		/// 比較
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>比較結果</returns>
		public bool Equals(WsdlInfo obj)
		{
			if (obj != null)
			{
				// Two null IDs are equal. Null against a value, or two different strings, give
				// false.
				if (obj.ID != null && m_ID == null)
				{
					return false;
				}
				if (obj.ID == null && m_ID != null)
				{
					return false;
				}
				if (obj.ID != null && m_ID != null)
				{
					if (!(obj.ID.Equals(m_ID)))
					{
						return false;
					}
				}
				return true;
			}
			return false; // 対象がnullのため比較できない
		}

		public string ID { get { return m_ID; } set { m_ID = value; } }
	}
}
