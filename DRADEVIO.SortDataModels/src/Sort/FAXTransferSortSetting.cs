/*
 * Wraps the list of FAXTransferSortInfo entries, created empty so entries can be added at once.
 * The getter hands out the live list, and the setter swaps the reference and accepts null.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.Sort
{
    /// <summary>
    /// FAX転送分類設定クラス
    /// </summary>
    [Serializable]
    public class FAXTransferSortSetting
    {
        /// <summary>FAX転送分類情報リスト</summary>
        private List<FAXTransferSortInfo> m_FAXTransferSortList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FAXTransferSortSetting()
        {
            m_FAXTransferSortList = new List<FAXTransferSortInfo>();
        }

        /// <summary>
        /// FAX転送分類情報リスト
        /// </summary>
        public List<FAXTransferSortInfo> FAXTransferSortList
        {
            get
            {
                return m_FAXTransferSortList;
            }
            set
            {
                // A caller holding the old list keeps it, but that list no longer belongs to this
                // setting.
                m_FAXTransferSortList = value;
            }
        }
    }
}
