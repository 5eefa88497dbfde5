/*
 * Describes one element of a combined format: a page number, a sort number and a use flag, all
 * starting at 0 or false. Instances are plain holders that ReNameList keeps in its FileReNameList.
 */
using System;

namespace DRADEVIO.SortDataModels.ReName
{
    /// <summary>
    /// 設定リスト利用フォーマット（複合）の要素データを定義するクラス
    /// </summary>
    [Serializable]
    public class CombinationElement
    {
        /// <summary>ページ番号</summary>
        private int m_No;

        /// <summary>分類番号</summary>
        private int m_SortNo;

        /// <summary>使用フラグ</summary>
        private bool m_IsChecked;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CombinationElement()
        {
            m_No = 0;
            m_SortNo = 0;
            // Elements start unchecked, so a newly added element is off until IsChecked is set.
            m_IsChecked = false;
        }

        /// <summary>
        /// ページ番号
        /// </summary>
        public int No
        {
            get
            {
                return m_No;
            }
            // No and SortNo accept any int, and uniqueness or order within a list is not kept
            // here.
            set
            {
                m_No = value;
            }
        }

        /// <summary>
        /// 分類番号
        /// </summary>
        public int SortNo
        {
            get
            {
                return m_SortNo;
            }
            set
            {
                m_SortNo = value;
            }
        }

        /// <summary>
        /// 使用フラグ
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return m_IsChecked;
            }
            set
            {
                m_IsChecked = value;
            }
        }
    }
}
