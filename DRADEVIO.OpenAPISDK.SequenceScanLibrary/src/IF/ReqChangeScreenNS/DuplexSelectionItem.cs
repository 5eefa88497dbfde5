/*
 * Wraps one optional DuplexModeList as the set of duplex output choices and gives it copy and
 * comparison. Clone builds a new holder and stores whatever the list's own Clone returns. Equals
 * counts two holders as equal when both lists are null or when the lists report equal to each
 * other.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// ADFダブル読み取り出力形式選択肢　クラスファイル
    /// </summary>
    public class DuplexSelectionItem
    {
        /// <summary>
        /// Stays null until a list is assigned through the property; Clone and Equals accept null
        /// as a normal state.
        /// </summary>
        private DuplexModeList m_DuplexModeList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DuplexSelectionItem()
        {
            this.m_DuplexModeList = null;
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public DuplexSelectionItem Clone()
        {
            DuplexSelectionItem mySrc = new DuplexSelectionItem();
            // A null list stays null on the copy, so cloning an empty holder gives one that Equals
            // reports equal to its source.
            if (this.m_DuplexModeList != null)
            {
                mySrc.DuplexModeList = this.m_DuplexModeList.Clone();
            }
            return mySrc;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定値</returns>
        public bool Equals(DuplexSelectionItem obj)
        {
            // A null argument is never equal. This overloads object.Equals rather than overriding
            // it, so any caller that goes through object gets reference equality instead.
            if (obj != null)
            {
                // The three branches together cover every null pairing: one-sided null is unequal,
                // two nulls fall through to true, and only two non-null lists are compared.
                if (this.m_DuplexModeList == null && obj.DuplexModeList != null) { return false; }
                else if (this.m_DuplexModeList != null && obj.DuplexModeList == null) { return false; }
                else if(this.m_DuplexModeList != null && obj.DuplexModeList != null)
                {
                    if (!(obj.DuplexModeList.Equals(this.m_DuplexModeList))) { return false; }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

#region プロパティ

        public DuplexModeList DuplexModeList
        {
            get { return this.m_DuplexModeList; }
            set { this.m_DuplexModeList = value; }
        }

#endregion 
    }
}
