/*
 * Keeps an ordered array of SupportFunction entries for XML serialization. Add and RemoveAt do not
 * resize in place: they build a new array from clones of the kept entries. As a result, objects
 * read from the list earlier are no longer the stored ones. A null array counts as empty, and null
 * slots are carried through clone, compare and removal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	public class SupportFunctionList
	{
		// デバイスの説明情報（SupportFunctionListの定義）を設定するクラス
		private SupportFunction[] m_SupportFunction;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SupportFunctionList()
		{
			m_SupportFunction = null;
		}

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public SupportFunctionList Clone()
		{
			SupportFunctionList clone = new SupportFunctionList();

			if (m_SupportFunction != null)
			{
				// The clone gets a new array of the same length; null slots stay null, and the
				// others are cloned one by one.
				clone.SupportFunction = new SupportFunction[m_SupportFunction.Length];
				for (int i = 0; i < m_SupportFunction.Length; i++)
				{
					if (m_SupportFunction[i] != null)
					{
						clone.SupportFunction[i] = m_SupportFunction[i].Clone();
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
		public bool Equals(SupportFunctionList obj)
		{
			if (obj != null)
			{
				// 配列は1つでも違いがあったら比較結果 false を返す
				if (obj != null)
				{
					// Two lists match when both arrays are null. They also match when the arrays
					// have the same length and each pair of slots is either both null or equal.
					// For example, lengths 2 and 3 return false at once.
					if (obj.SupportFunction != null && m_SupportFunction == null)
					{
						return false;
					}
					if (obj.SupportFunction == null && m_SupportFunction != null)
					{
						return false;
					}
					if (obj.SupportFunction != null && m_SupportFunction != null)
					{
						// 配列は全て合致したら比較結果 true を返す（配列サイズが異なる場合は要件を満たさないため比較結果 false を返す）
						if (m_SupportFunction.Length != obj.SupportFunction.Length)
						{
							return false;
						}
						for (int j = 0; j < m_SupportFunction.Length; j++)
						{
							if (obj.SupportFunction[j] != null && m_SupportFunction[j] == null)
							{
								return false;
							}
							if (obj.SupportFunction[j] == null && m_SupportFunction[j] != null)
							{
								return false;
							}
							if (obj.SupportFunction[j] != null && m_SupportFunction[j] != null)
							{
								if (!(obj.SupportFunction[j].Equals(m_SupportFunction[j])))
								{
									return false;
								}
							}
						}
					}
				}
				else
				{
					return false;
				}
				return true;
			}
			return false; // 対象がnullのため比較できない
		}

		/// <summary>
		/// 配列の末尾に項目を追加する
		/// </summary>
		/// <param name="target">追加項目</param>
		/// <returns>追加項目が格納された配列添え字</returns>
		public int Add(SupportFunction target)
		{
			if (m_SupportFunction == null)
			{
				// A null array is treated as empty, so the first Add returns index 0.
				m_SupportFunction = new SupportFunction[0];
			}

			SupportFunction[] tmpArray = new SupportFunction[m_SupportFunction.Length + 1];
			for (int i = 0; i < m_SupportFunction.Length; i++)
			{
				if (m_SupportFunction[i] != null)
				{
					tmpArray[i] = m_SupportFunction[i].Clone();
				}
			}
			// The stored entry is a clone, so later changes to target do not reach the list.
			// Target must not be null, since Clone is called on it.
			tmpArray[m_SupportFunction.Length] = target.Clone();

			m_SupportFunction = tmpArray;

			return m_SupportFunction.Length - 1;
		}

		/// <summary>
		/// 配列から指定要素を削除する
		/// </summary>
		/// <param name="target">配列添え字</param>
		public void RemoveAt(int target)
		{
			if (m_SupportFunction == null)
			{
				return;
			}
			if (target < 0 || target >= m_SupportFunction.Length)
			{
				return;
			}

			// j is the write position in the shorter array. Removing index 1 from three entries
			// copies entry 0 to slot 0 and entry 2 to slot 1.
			int j = 0;
			SupportFunction[] tmpArray = new SupportFunction[m_SupportFunction.Length - 1];
			for (int i = 0; i < m_SupportFunction.Length; i++)
			{
				if (target != i)
				{
					if (m_SupportFunction[i] != null)
					{
						if (j < tmpArray.Length)
						{
						tmpArray[j] = m_SupportFunction[i].Clone();
						}
					}
					j++;
				}
			}

			m_SupportFunction = tmpArray;
		}

		public string ArraySize
		{
			get
			{
				// Reports the count as a string. The setter ignores its value, so the count
				// follows the array alone.
				if (m_SupportFunction == null)
				{
					return "0";
				}
				return Convert.ToString(m_SupportFunction.Length);
			}
			set
			{
			}
		}

		/// <summary>
		/// XmlElement makes the serializer write each entry as a sibling SupportFunction element,
		/// with no wrapping array element.
		/// </summary>
		[System.Xml.Serialization.XmlElement("SupportFunction")]
		public SupportFunction[] SupportFunction
		{
			get
			{
				return m_SupportFunction;
			}
			set
			{
				m_SupportFunction = value;
			}
		}
	}
}
