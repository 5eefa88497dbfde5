/*
 * Holds the erase amount for whole-frame erasing as a single string, with copying and comparison.
 * Clone copies that string, and Equals compares it with ordinal equality, where null equals only
 * null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 枠消し項目「全枠消し」クラスファイル
    /// </summary>
    public class EntireFrame
    {
        /// <summary>
        /// Stored exactly as given; no range or numeric format is checked.
        /// </summary>
        private string m_EraseAmount;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EntireFrame()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public EntireFrame Clone()
        {
            EntireFrame mySrc = new EntireFrame();
            // Copying the reference yields an independent copy, because strings are immutable.
            mySrc.EraseAmount = this.m_EraseAmount;

            return mySrc;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定値</returns>
        public bool Equals(EntireFrame obj)
        {
            // A null argument is never equal to this object.
            if (obj != null)
            {
                // Two null amounts count as equal; a null and a non-null amount do not.
                if (this.m_EraseAmount == null && obj.EraseAmount != null) { return false; }
                else if (this.m_EraseAmount != null && obj.EraseAmount == null) { return false; }
                else if (this.m_EraseAmount != null && obj.EraseAmount != null)
                {
                    if (!(obj.EraseAmount.Equals(this.m_EraseAmount))) { return false; }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

#region プロパティ

        /// <summary>
        /// 消去量
        /// </summary>
        public string EraseAmount
        {
            get { return this.m_EraseAmount; }
            set { this.m_EraseAmount = value; }
        }

#endregion 
    }

}
