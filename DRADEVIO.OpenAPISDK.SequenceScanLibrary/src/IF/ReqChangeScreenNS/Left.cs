/*
 * Describes left-edge frame erasing with a Value string and an EraseAmount string, and supports
 * copying and comparison. Clone copies both strings, and Equals compares Value and then
 * EraseAmount with ordinal equality, where null equals only null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// Text 左枠消し
    /// </summary>
    public class Left
    {
        /// <summary>
        /// Neither string is validated; any text or null is stored as given.
        /// </summary>
        private string m_Value;
        private string m_EraseAmount;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Left()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public Left Clone()
        {
            Left mySrc = new Left();
            // Copying the references gives an independent copy, since strings cannot be changed in
            // place.
            mySrc.Value = this.m_Value;
            mySrc.EraseAmount = this.m_EraseAmount;

            return mySrc;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定値</returns>
        public bool Equals(Left obj)
        {
            // A null argument is never equal; otherwise the first differing field returns false.
            if (obj != null)
            {
                if (this.m_Value == null && obj.Value != null) { return false; }
                else if (this.m_Value != null && obj.Value == null) { return false; }
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (!(obj.Value.Equals(this.m_Value))) { return false; }
                }
                // EraseAmount is compared only once Value has matched, and two null amounts count
                // as equal.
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

        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        public string EraseAmount
        {
            get { return this.m_EraseAmount; }
            set { this.m_EraseAmount = value; }
        }

        #endregion 
    }
}
