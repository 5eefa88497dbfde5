/*
 * Keeps an array of DocumentSize entries that is replaced by a rebuilt array on every Add or
 * RemoveAt, so its length is the entry count that ArraySize reports as text. Add and RemoveAt
 * clone each surviving entry through DocumentSize.Clone, and Add stores a clone of its argument
 * rather than the object passed in. Equals checks the array lengths first, then compares entries
 * pairwise by position.
 */
using System;
using System.Xml.Serialization;


using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS;

namespace  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS
{
	/// <summary>
	/// サーバーにあるドキュメントサイズのリストを格納するクラス
	/// </summary>
	public class DocumentSizeList
	{
		/// <summary>
		/// フォーマットされたドキュメントサイズを取得・設定します。
		/// </summary>
		private DocumentSize[] m_DocumentSize;

		/// <summary>
		/// サイズを取得・設定します。
		/// </summary>
		public String ArraySize {
			// A null array reports "0"; otherwise the length is returned as text, so three entries
			// give "3".
			get {
				if(this.m_DocumentSize == null){
					return "0";
				}else{
					return this.m_DocumentSize.Length.ToString();
				}
			}
			// The empty setter gives XML serialization a read/write property, and any assigned
			// value is discarded because the count always comes from the array.
			set {}
		}

		/// <summary>
		/// フォーマットされたドキュメントサイズを取得・設定します。
		/// </summary>
		[XmlElement("DocumentSize")]
		public DocumentSize[] DocumentSize
		{
			get { return m_DocumentSize; }
			set { m_DocumentSize = value; }
		}

		/// <summary>
		/// DocumentSizeListのコンストラクタ
		/// </summary>
		public DocumentSizeList()
		{
                   m_DocumentSize = null; 
		}

		/// <summary>
		/// オブジェクトのコピーを取得します。
		/// </summary>
		/// <returns>クローンオブジェクト</returns>
		public DocumentSizeList Clone()
		{
			// The new list starts with a null array, so cloning a list whose array is null keeps
			// it null rather than empty.
			DocumentSizeList DocumentSizeList_t = new DocumentSizeList();

			// 配列のコピー
			if(this.m_DocumentSize != null){
				DocumentSizeList_t.DocumentSize = new DocumentSize[this.m_DocumentSize.Length];
				for(int i=0; i<this.m_DocumentSize.Length; i++){
					// Null slots stay null in the new array instead of having Clone called on
					// them.
					if(this.m_DocumentSize[i] != null){
						DocumentSizeList_t.DocumentSize[i] = this.m_DocumentSize[i].Clone();
					}
				}
			}

			return DocumentSizeList_t;
		}
		/// <summary>
		/// オブジェクトの値を比較します。
		/// </summary>
		/// <param name="obj">比較するオブジェクト</param>
		/// <returns>比較結果</returns>
		public bool Equals(DocumentSizeList obj)
		{
			if (obj == null)
			{
				return false;
			}

			if(obj != null){
				// A null array and an empty array count as different: null against a length-zero
				// array returns false.
				if (this.m_DocumentSize == null && obj.DocumentSize != null || this.m_DocumentSize != null && obj.DocumentSize == null)
				{
					return false;
				}
				else if (this.m_DocumentSize != null && obj.DocumentSize != null)
				{
                                // 配列の数のチェック
					if(this.m_DocumentSize.Length != obj.DocumentSize.Length)
					{
						return false;
					}
					for (int i = 0; i < this.m_DocumentSize.Length; i++)
					{
						if (this.m_DocumentSize[i] == null && obj.DocumentSize[i] != null || this.m_DocumentSize[i] != null && obj.DocumentSize[i] == null)
						{
							return false;
						}
						else if (this.m_DocumentSize[i] != null && obj.DocumentSize[i] != null)
						{
							// Entries are matched by index, so the same sizes in a different order
							// are unequal.
							if (!obj.DocumentSize[i].Equals(this.m_DocumentSize[i]))
							{
								return false;
							}
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// 配列に値を追加します。
		/// </summary>
		/// <param name="target">追加する値</param>
		/// <returns>追加結果</returns>
		public int Add(DocumentSize target)
		{
			// A null array is first replaced by an empty one, so the first Add builds a length-1
			// array and returns index 0.
			if (this.m_DocumentSize == null)
			{
				this.m_DocumentSize = new DocumentSize[0];
			}
			DocumentSize[] wTarget = new DocumentSize[this.m_DocumentSize.Length + 1];
			for (int wLoop1 = 0; wLoop1 < this.m_DocumentSize.Length; wLoop1++)
			{
				if (this.m_DocumentSize[wLoop1] != null)
				{
					// Existing entries are cloned too, so the array after Add shares no entry
					// objects with the one before it.
					wTarget[wLoop1] = this.m_DocumentSize[wLoop1].Clone();
				}
			}
			// A null target throws NullReferenceException here, before the field is reassigned, so
			// the list keeps its old array.
			wTarget[this.m_DocumentSize.Length] = target.Clone();
			this.m_DocumentSize = wTarget;
			return (this.m_DocumentSize.Length - 1);
		}

		/// <summary>
		/// 配列のオブジェクトを削除します。
		/// </summary>
		/// <param name="target">削除するインデックス</param>
		public void RemoveAt(int target)
		{
			if (this.m_DocumentSize == null)
			{
				return;
			}
			else
			{
				// Negative or too-large indexes return without changing anything and without
				// throwing.
				if (target < 0 || target >= this.m_DocumentSize.Length)
				{
					return;
				}
				else
				{
					// wNextIndex is the write position in the shorter array and falls one behind
					// wLoop1 after the removed index; removing index 1 from [a, b, c] writes a to
					// 0, skips b, and writes c to 1.
					int wNextIndex = 0;
					DocumentSize[] wTarget = new DocumentSize[this.m_DocumentSize.Length - 1];
					for (int wLoop1 = 0; wLoop1 < this.m_DocumentSize.Length; wLoop1++)
					{
						if (target != wLoop1)
						{
							// Null entries keep their slot but stay null; the bound check keeps
							// every write inside the new array.
							if (this.m_DocumentSize[wLoop1] != null && wNextIndex < wTarget.Length)
							{
								wTarget[wNextIndex] = this.m_DocumentSize[wLoop1].Clone();
							}
							wNextIndex++;
						}
					}
					this.m_DocumentSize = wTarget;
				}
			}
		}
	}
}
