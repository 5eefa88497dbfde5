/*
 * Keeps the ordered service entries of a device description in an array, and unlike the other list
 * classes it has no ArraySize property. Add and RemoveAt replace the array with a new one holding
 * clones. The XmlElement attribute makes the serializer emit each entry as its own service
 * element.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	public class serviceList
	{
		// デバイスの説明情報（serviceListの定義）を設定するクラス
		private service[] m_service;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public serviceList()
		{
			m_service = null;
		}

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public serviceList Clone()
		{
			serviceList clone = new serviceList();

			if (m_service != null)
			{
				// The copy gets its own array and its own service objects, so edits to it do not
				// reach this list; null slots stay null.
				clone.service = new service[m_service.Length];
				for (int i = 0; i < m_service.Length; i++)
				{
					if (m_service[i] != null)
					{
						clone.service[i] = m_service[i].Clone();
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
		public bool Equals(serviceList obj)
		{
			if (obj != null)
			{
				// 配列は1つでも違いがあったら比較結果 false を返す
				if (obj != null)
				{
					// A null array never matches a non-null one, even if the non-null array is
					// empty, while two null arrays do match.
					if (obj.service != null && m_service == null)
					{
						return false;
					}
					if (obj.service == null && m_service != null)
					{
						return false;
					}
					if (obj.service != null && m_service != null)
					{
						// 配列は全て合致したら比較結果 true を返す（配列サイズが異なる場合は要件を満たさないため比較結果 false を返す）
						if (m_service.Length != obj.service.Length)
						{
							return false;
						}
						// Once the lengths agree, each pair of slots must be either both null or
						// equal under service.Equals.
						for (int j = 0; j < m_service.Length; j++)
						{
							if (obj.service[j] != null && m_service[j] == null)
							{
								return false;
							}
							if (obj.service[j] == null && m_service[j] != null)
							{
								return false;
							}
							if (obj.service[j] != null && m_service[j] != null)
							{
								if (!(obj.service[j].Equals(m_service[j])))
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
		public int Add(service target)
		{
			if (m_service == null)
			{
				m_service = new service[0];
			}

			service[] tmpArray = new service[m_service.Length + 1];
			for (int i = 0; i < m_service.Length; i++)
			{
				if (m_service[i] != null)
				{
					tmpArray[i] = m_service[i].Clone();
				}
			}
			// The stored entry is a clone of target, so the caller's object can be reused. Target
			// itself must not be null.
			tmpArray[m_service.Length] = target.Clone();

			m_service = tmpArray;

			return m_service.Length - 1;
		}

		/// <summary>
		/// 配列から指定要素を削除する
		/// </summary>
		/// <param name="target">配列添え字</param>
		public void RemoveAt(int target)
		{
			if (m_service == null)
			{
				return;
			}
			// Out-of-range indexes, such as -1 or Length, are ignored without an error.
			if (target < 0 || target >= m_service.Length)
			{
				return;
			}

			int j = 0;
			service[] tmpArray = new service[m_service.Length - 1];
			for (int i = 0; i < m_service.Length; i++)
			{
				if (target != i)
				{
					if (m_service[i] != null)
					{
						if (j < tmpArray.Length)
						{
						tmpArray[j] = m_service[i].Clone();
						}
					}
					j++;
				}
			}

			m_service = tmpArray;
		}

		[System.Xml.Serialization.XmlElement("service")]
		public service[] service
		{
			get
			{
				return m_service;
			}
			set
			{
				m_service = value;
			}
		}
	}
}
