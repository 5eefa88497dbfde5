/*
 * Wraps a list of MFPIconInfo entries that starts empty. The getter returns the live list, so
 * adding or removing through it changes this setting directly.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.Professional
{
    /// <summary>
    /// MFP登録共通アイコン設定クラス
    /// </summary>
    [Serializable]
    public class MFPIconSetting
    {
        /// <summary>MFP登録共通アイコン情報リスト</summary>
        private List<MFPIconInfo> m_MFPIconList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFPIconSetting()
        {
            m_MFPIconList = new List<MFPIconInfo>();
        }

        /// <summary>
        /// MFP登録共通アイコン情報リストプロパティ
        /// </summary>
        public List<MFPIconInfo> MFPIconList
        {
            get
            {
                return m_MFPIconList;
            }
            // Assigning replaces the list reference, and null is accepted.
            set
            {
                m_MFPIconList = value;
            }
        }
    }
}
