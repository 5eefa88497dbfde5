/*
 * Wraps an optional SearchablePDFList, cloning it deeply and comparing it by content. Clone hands
 * the work to SearchablePDFList.Clone, so the copy gets its own array. Equals defers to
 * SearchablePDFList.Equals once both sides hold a list.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>SearchablePDFSelectionItemクラス</summary>
    public class SearchablePDFSelectionItem
    {
        /// <summary>
        /// Null until assigned. Clone keeps a null list as null, and Equals matches it only with
        /// another null list.
        /// </summary>
        private SearchablePDFList m_SearchablePDFList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SearchablePDFSelectionItem()
        {
            m_SearchablePDFList = null;
        }

        /// <summary>
        /// <para>オブジェクトの現在のインスタンスのディープ コピー</para>
        /// </summary>
        /// <returns>オブジェクトの現在のインスタンスのディープ コピー</returns>
        public SearchablePDFSelectionItem Clone()
        {
            SearchablePDFSelectionItem value = new SearchablePDFSelectionItem();
            // Skipped when null, so the copy keeps the null set by its constructor.
            if (null != m_SearchablePDFList)
            {
                value.SearchablePDFList = this.m_SearchablePDFList.Clone();
            }

            return value;
        }

        /// <summary>
        /// <para>比較したオブジェクトの内容と現在のインスタンスの値が</para>
        /// <para>同じであるかを比較判定する</para>
        /// </summary>
        /// <param name="obj">比較オブジェクト</param>
        /// <returns>確認結果</returns>
        public bool Equals(SearchablePDFSelectionItem obj)
        {
            // A null argument always returns false.
            if (null != obj)
            {
                if ((null == this.m_SearchablePDFList && null != obj.SearchablePDFList) ||
                    (null != this.m_SearchablePDFList && null == obj.SearchablePDFList))
                {
                    return false;
                }
                else if ((null != this.m_SearchablePDFList) &&
                  (null != obj.SearchablePDFList))
                {
                    // Compares the LanguageSelection arrays by length and then entry by entry, in
                    // order.
                    if (false == obj.SearchablePDFList.Equals(this.m_SearchablePDFList))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>SearchablePDFListプロパティ</summary>
        public SearchablePDFList SearchablePDFList
        {
            get
            {
                return this.m_SearchablePDFList;
            }
            set
            {
                // Stores the given reference, so the caller and this item share one list until
                // Clone is used.
                this.m_SearchablePDFList = value;
            }
        }
    }
}
