/*
 * Holds the ordered SupportVersion entries of a device description in an array, which
 * XmlSerializer writes as repeated SupportVersion elements. Every Add or RemoveAt swaps in a
 * freshly built array whose entries are clones, so callers must re-read entries through
 * SupportVersion after changing the list. A null array means empty, and null slots inside the
 * array survive copying, comparing and removal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	public class SupportVersionList
	{
		// デバイスの説明情報（SupportVersionListの定義）を設定するクラス
		private SupportVersion[] m_SupportVersion;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SupportVersionList()
		{
			m_SupportVersion = null;
		}

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public SupportVersionList Clone()
		{
			SupportVersionList clone = new SupportVersionList();

			if (m_SupportVersion != null)
			{
				// The copy has the same length as the source, and each non-null entry is cloned,
				// so editing the copy leaves this list untouched.
				clone.SupportVersion = new SupportVersion[m_SupportVersion.Length];
				for (int i = 0; i < m_SupportVersion.Length; i++)
				{
					if (m_SupportVersion[i] != null)
					{
						clone.SupportVersion[i] = m_SupportVersion[i].Clone();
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
		public bool Equals(SupportVersionList obj)
		{
			if (obj != null)
			{
				// 配列は1つでも違いがあったら比較結果 false を返す
				if (obj != null)
				{
					// The arrays are checked first. Null on one side only is a mismatch, and two
					// nulls match. A length difference, such as 1 against 2, returns false before
					// any entry is compared.
					if (obj.SupportVersion != null && m_SupportVersion == null)
					{
						return false;
					}
					if (obj.SupportVersion == null && m_SupportVersion != null)
					{
						return false;
					}
					if (obj.SupportVersion != null && m_SupportVersion != null)
					{
						// 配列は全て合致したら比較結果 true を返す（配列サイズが異なる場合は要件を満たさないため比較結果 false を返す）
						if (m_SupportVersion.Length != obj.SupportVersion.Length)
						{
							return false;
						}
						// Entries are then compared slot by slot, and the first unequal pair ends
						// the loop with false.
						for (int j = 0; j < m_SupportVersion.Length; j++)
						{
							if (obj.SupportVersion[j] != null && m_SupportVersion[j] == null)
							{
								return false;
							}
							if (obj.SupportVersion[j] == null && m_SupportVersion[j] != null)
							{
								return false;
							}
							if (obj.SupportVersion[j] != null && m_SupportVersion[j] != null)
							{
								if (!(obj.SupportVersion[j].Equals(m_SupportVersion[j])))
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
		public int Add(SupportVersion target)
		{
			if (m_SupportVersion == null)
			{
				// Lets Add treat a list that was never filled like an empty one.
				m_SupportVersion = new SupportVersion[0];
			}

			SupportVersion[] tmpArray = new SupportVersion[m_SupportVersion.Length + 1];
			for (int i = 0; i < m_SupportVersion.Length; i++)
			{
				if (m_SupportVersion[i] != null)
				{
					tmpArray[i] = m_SupportVersion[i].Clone();
				}
			}
			tmpArray[m_SupportVersion.Length] = target.Clone();

			m_SupportVersion = tmpArray;

			// Returns the index of the new last slot; for example, adding to a two-entry list
			// returns 2.
			return m_SupportVersion.Length - 1;
		}

		/// <summary>
		/// 配列から指定要素を削除する
		/// </summary>
		/// <param name="target">配列添え字</param>
		public void RemoveAt(int target)
		{
			if (m_SupportVersion == null)
			{
				return;
			}
			if (target < 0 || target >= m_SupportVersion.Length)
			{
				return;
			}

			int j = 0;
			// The new array is one slot shorter. Because target was range-checked, j never passes
			// its end, and a null slot simply leaves its position null.
			SupportVersion[] tmpArray = new SupportVersion[m_SupportVersion.Length - 1];
			for (int i = 0; i < m_SupportVersion.Length; i++)
			{
				if (target != i)
				{
					if (m_SupportVersion[i] != null)
					{
						if (j < tmpArray.Length)
						{
						tmpArray[j] = m_SupportVersion[i].Clone();
						}
					}
					j++;
				}
			}

			m_SupportVersion = tmpArray;
		}

		public string ArraySize
		{
			get
			{
				// A never-filled list reports "0", and assignments to ArraySize are discarded.
				if (m_SupportVersion == null)
				{
					return "0";
				}
				return Convert.ToString(m_SupportVersion.Length);
			}
			set
			{
			}
		}

		[System.Xml.Serialization.XmlElement("SupportVersion")]
		public SupportVersion[] SupportVersion
		{
			get
			{
				return m_SupportVersion;
			}
			set
			{
				m_SupportVersion = value;
			}
		}
	}
}
