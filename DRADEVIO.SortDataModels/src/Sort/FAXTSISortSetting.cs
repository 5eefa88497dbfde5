/*
 * Wraps the list of FAXTSISortInfo entries, created empty. The getter returns the live list, so
 * entries added through it belong to this setting, and the setter swaps the whole list and accepts
 * null.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.Sort
{
    /// <summary>
    /// FAXTSI分類設定クラス
    /// </summary>
    [Serializable]
    public class FAXTSISortSetting
    {
        /// <summary>FAXTSI分類情報リスト</summary>
        private List<FAXTSISortInfo> m_FAXTSISortList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FAXTSISortSetting()
        {
            m_FAXTSISortList = new List<FAXTSISortInfo>();
        }

        /// <summary>
        /// FAXTSI分類情報リスト
        /// </summary>
        public List<FAXTSISortInfo> FAXTSISortList
        {
            get
            {
                return m_FAXTSISortList;
            }
            set
            {
                m_FAXTSISortList = value;
            }
        }
    }
}
