using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	/// <summary>
	/// The application functions of the device, in the order the device lists them.
	/// </summary>
	public class FunctionInfoList
	{
		// デバイスの説明情報（FunctionInfoListの定義）を設定するクラス
		private FunctionInfo[] m_FunctionInfo;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FunctionInfoList()
		{
			m_FunctionInfo = null;
		}

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public FunctionInfoList Clone()
		{
			FunctionInfoList clone = new FunctionInfoList();

			if (m_FunctionInfo != null)
			{
				clone.FunctionInfo = new FunctionInfo[m_FunctionInfo.Length];
				for (int i = 0; i < m_FunctionInfo.Length; i++)
				{
					if (m_FunctionInfo[i] != null)
					{
						clone.FunctionInfo[i] = m_FunctionInfo[i].Clone();
					}
				}
			}

			return clone;
		}

		/// <summary>
		/// 比較
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>比較結果</returns>
		public bool Equals(FunctionInfoList obj)
		{
			if (obj != null)
			{
				if (obj.FunctionInfo != null && m_FunctionInfo == null)
				{
					return false;
				}
				if (obj.FunctionInfo == null && m_FunctionInfo != null)
				{
					return false;
				}
				if (obj.FunctionInfo != null && m_FunctionInfo != null)
				{
					// 配列は全て合致したら比較結果 true を返す（配列サイズが異なる場合は要件を満たさないため比較結果 false を返す）
					if (m_FunctionInfo.Length != obj.FunctionInfo.Length)
					{
						return false;
					}
					for (int j = 0; j < m_FunctionInfo.Length; j++)
					{
						if (obj.FunctionInfo[j] != null && m_FunctionInfo[j] == null)
						{
							return false;
						}
						if (obj.FunctionInfo[j] == null && m_FunctionInfo[j] != null)
						{
							return false;
						}
						if (obj.FunctionInfo[j] != null && m_FunctionInfo[j] != null)
						{
							if (!(obj.FunctionInfo[j].Equals(m_FunctionInfo[j])))
							{
								return false;
							}
						}
					}
				}
				return true;
			}
			return false; // 対象がnullのため比較できない
		}

		/// <summary>
		/// Element count as text, "0" for a null array; assigned values are discarded, so the count
		/// always follows the array.
		/// </summary>
		public string ArraySize
		{
			get
			{
				if (m_FunctionInfo == null)
				{
					return "0";
				}
				return Convert.ToString(m_FunctionInfo.Length);
			}
			set
			{
			}
		}

		/// <summary>
		/// Serialized as repeated FunctionInfo elements with no wrapper element.
		/// </summary>
		[System.Xml.Serialization.XmlElement("FunctionInfo")]
		public FunctionInfo[] FunctionInfo
		{
			get
			{
				return m_FunctionInfo;
			}
			set
			{
				m_FunctionInfo = value;
			}
		}
	}
}
