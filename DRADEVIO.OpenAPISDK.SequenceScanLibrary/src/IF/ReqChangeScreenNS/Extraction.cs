/*
 * Extraction carries two strings, Protect and Value, with copying and comparison. Clone copies
 * both references, and Equals compares Protect before Value and returns false at the first
 * mismatch.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    public class Extraction
    {
        /// <summary>
        /// Both may be null. Equals treats two nulls as a match and a one-sided null as a
        /// difference.
        /// </summary>
        private string m_Protect;
        private string m_Value;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Extraction()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public Extraction Clone()
        {
            Extraction mySrc = new Extraction();
            // Sharing the string references is enough for an independent copy, because strings are
            // immutable.
            mySrc.Protect = this.m_Protect;
            mySrc.Value = this.m_Value;

            return mySrc;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定値</returns>
        public bool Equals(Extraction obj)
        {
            // A null argument is never equal to this object.
            if (obj != null)
            {
                if (this.m_Protect == null && obj.Protect != null) { return false; }
                else if (this.m_Protect != null && obj.Protect == null) { return false; }
                else if (this.m_Protect != null && obj.Protect != null)
                {
                    if (!(obj.Protect.Equals(this.m_Protect))) { return false; }
                }
                // Value is reached only when Protect matched, and it is compared with the same
                // ordinal, case-sensitive rule.
                if (this.m_Value == null && obj.Value != null) { return false; }
                else if (this.m_Value != null && obj.Value == null) { return false; }
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (!(obj.Value.Equals(this.m_Value))) { return false; }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        #region プロパティ

        public string Protect
        {
            get { return this.m_Protect; }
            set { this.m_Protect = value; }
        }
        

        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        #endregion 
    }
}
