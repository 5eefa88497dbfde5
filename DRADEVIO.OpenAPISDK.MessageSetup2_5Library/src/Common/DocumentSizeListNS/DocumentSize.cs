/*
 * Holds one server document size as a formatted string, with the copy and value comparison that
 * DocumentSizeList uses for its entries. Equals is an overload taking DocumentSize rather than an
 * override of object.Equals, so a call through an object-typed reference compares references
 * instead. Two instances are equal when both sizes are null or both hold the same characters.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.DocumentSizeListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.DocumentSizeListNS
{
	/// <summary>
	/// サーバーにあるドキュメントサイズを格納するクラス
	/// </summary>
	public class DocumentSize
	{
		/// <summary>
		/// フォーマットされたドキュメントサイズを取得・設定します。
		/// </summary>
		private string m_Size;

		/// <summary>
		/// フォーマットされたドキュメントサイズを取得・設定します。
		/// </summary>
		public string Size
		{
			get { return m_Size; }
			set { m_Size = value; }
		}

		/// <summary>
		/// DocumentSizeが保存しているドキュメントサイズのコンストラクタ
		/// </summary>
		public DocumentSize()
		{
		}

		/// <summary>
		/// オブジェクトのコピーを取得します。
		/// </summary>
		/// <returns>クローンオブジェクト</returns>
		public DocumentSize Clone()
		{
			DocumentSize DocumentSize_t = new DocumentSize();

			// Strings are immutable, so sharing the reference still gives a copy that nothing can
			// change through the original.
			DocumentSize_t.Size = this.m_Size;

			return DocumentSize_t;
		}

		/// <summary>
		/// オブジェクトの値を比較します。
		/// </summary>
		/// <param name="obj">比較するオブジェクト</param>
		/// <returns>比較結果</returns>
		public bool Equals(DocumentSize obj)
		{
			if (obj == null)
			{
				return false;
			}

			// Exactly one null side means unequal; both null falls through to true.
			if ((obj.Size == null && this.m_Size != null) || (this.m_Size == null && obj.Size != null))
			{
				return false;
			}
			else if (this.m_Size != null && obj.Size != null)
			{
				// string.Equals is ordinal and case-sensitive, so sizes differing only in letter
				// case or spacing are unequal.
				if (!obj.Size.Equals(this.m_Size))
				{
					return false;
				}
			}
			return true;
		}
	}
}
