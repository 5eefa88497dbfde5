/*
 * Pairs a Protect string with an optional Password object as the encryption type, and supports
 * copying and comparison. Clone copies the string and takes the password from Password's own
 * Clone. Equals checks Protect before the password and leaves the password comparison to
 * Password.Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// LocalFiling用 暗号種類
    /// </summary>
    public class EncryptionType
    {
        private string m_Protect;
        /// <summary>
        /// Optional; it stays null unless assigned, and both Clone and Equals check for null before
        /// touching it.
        /// </summary>
        private Password m_Password;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EncryptionType()
        {
            this.m_Password = null;
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public EncryptionType Clone()
        {
            EncryptionType mySrc = new EncryptionType();
            // Shares the immutable Protect string; only the Password child needs its own Clone
            // call.
            mySrc.Protect = this.m_Protect;
            // A missing password stays null on the copy instead of being replaced by an empty
            // object.
            if (this.m_Password != null)
            {
                mySrc.Password = this.m_Password.Clone();
            }
            return mySrc;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定値</returns>
        public bool Equals(EncryptionType obj)
        {
            // A null argument is never equal, and a Protect mismatch returns before the password
            // is examined.
            if (obj != null)
            {
                if (this.m_Protect == null && obj.Protect != null) { return false; }
                else if (this.m_Protect != null && obj.Protect == null) { return false; }
                else if (this.m_Protect != null && obj.Protect != null)
                {
                    if (!(obj.Protect.Equals(this.m_Protect))) { return false; }
                }
                // One-sided null is unequal and two nulls match; only two present passwords go on
                // to Password.Equals.
                if (this.m_Password == null && obj.Password != null) { return false; }
                else if (this.m_Password != null && obj.Password == null) { return false; }
                else if(this.m_Password != null && obj.Password != null)
                {
                    if (!(obj.Password.Equals(this.m_Password))) { return false; }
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
        
        public Password Password
        {
            get { return this.m_Password; }
            set { this.m_Password = value; }
        }

        #endregion 
    }

}
