/*
 * Wraps an optional BookOriginalList so the list can be copied and compared as one unit. The
 * wrapped list is null until the property is assigned.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// AttributeSelectionItemクラスは、属性選択の表示情報を操作する
    /// メソッド群とプロパティを実装している。
    /// IOpenAPIクラスの属性選択を操作する場合は、当クラスを継承して実装する。
    /// </summary>
    public class BookOriginalSelectionItem
    {
        /// <summary>
        /// パラメータリスト
        /// </summary>
        private BookOriginalList m_BookOriginalList;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BookOriginalSelectionItem()
        {
            m_BookOriginalList = null;
        }
        /// <summary>
        /// インスタンスをクローンする
        /// </summary>
        public BookOriginalSelectionItem Clone()
        {
            // Gives the clone its own list through BookOriginalList.Clone, so appending to one
            // copy never shows in the other. A missing list stays null.
            BookOriginalSelectionItem ret = new BookOriginalSelectionItem();
            if (null != m_BookOriginalList)
            {
                ret.BookOriginalList = m_BookOriginalList.Clone();
            }
            return ret;
        }
        /// <summary>
        /// 引数で指定したインスタンスとメンバの総当り比較する
        /// </summary>
        public bool Equals(BookOriginalSelectionItem obj)
        {
            // Two items are equal when both lists are null, or when both exist and
            // BookOriginalList.Equals finds the same entries in the same order. A null argument
            // gives false.
            if (null != obj)
            {
                if (null == m_BookOriginalList && null != obj.BookOriginalList ||
                    null != m_BookOriginalList && null == obj.BookOriginalList)
                {
                    return false;
                }
                else if (null != m_BookOriginalList && null != obj.BookOriginalList)
                {
                    if (!(obj.BookOriginalList.Equals(m_BookOriginalList)))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// パラメータリスト
        /// </summary>
        public BookOriginalList BookOriginalList
        {
            get
            {
                return m_BookOriginalList;
            }
            set
            {
                m_BookOriginalList = value;
            }
        }
    }
}
