/*
 * Holds two independent strings, the restriction state in Protect and the encryption level in
 * Value, with copy and comparison. Clone copies both strings, and Equals matches them one field at
 * a time, where null equals only null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// LocalFiling用 暗号化対応レベル
    /// </summary>
    public class EncryptionTarget
    {
        /// <summary>
        /// Neither field is checked or restricted here; any string, including null, is stored as
        /// given.
        /// </summary>
        private string m_Protect;
        private string m_Value;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EncryptionTarget()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public EncryptionTarget Clone()
        {
            EncryptionTarget mySrc = new EncryptionTarget();
            // Copying the two references is enough for an independent copy, because strings are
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
        public bool Equals(EncryptionTarget obj)
        {
            // A null argument is never equal; otherwise Protect is checked first and then Value.
            if (obj != null)
            {
                // A null Protect matches only a null Protect; two non-null values must be equal
                // under ordinal, case-sensitive comparison.
                if (this.m_Protect == null && obj.Protect != null) { return false; }
                else if (this.m_Protect != null && obj.Protect == null) { return false; }
                else if (this.m_Protect != null && obj.Protect != null)
                {
                    if (!(obj.Protect.Equals(this.m_Protect))) { return false; }
                }
                // Value follows the same null rules and comparison as Protect, so "On" and "on"
                // would be unequal.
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

        /// <summary>
        /// 機能制限の状態
        /// </summary>
        public string Protect
        {
            get { return this.m_Protect; }
            set { this.m_Protect = value; }
        }
        
        /// <summary>
        /// 暗号化対応レベル
        /// </summary>
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        #endregion 
    }
}
