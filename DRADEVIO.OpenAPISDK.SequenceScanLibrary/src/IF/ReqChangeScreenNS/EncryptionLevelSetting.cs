/*
 * Combines a Protect string and a Value string with an optional EncryptionLevelSelectionItem of
 * candidates. Clone copies both strings and clones the candidates. Equals compares Protect, then
 * Value, then the candidates, and returns false at the first difference. Every field may be null,
 * and two nulls count as a match at each step.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// LocalFiling用 暗号化対応レベル設定値クラスファイル
    /// </summary>
    public class EncryptionLevelSetting
    {
        /// <summary>
        /// Both strings are compared with ordinal, case-sensitive equality, so values that differ
        /// only in letter case are unequal.
        /// </summary>
        private string m_Protect;
        private string m_Value;

        /// <summary>
        /// Optional candidate list. Null is a valid state, distinct from a list that has no
        /// entries.
        /// </summary>
        private EncryptionLevelSelectionItem m_EncryptionLevelSelectionItem;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EncryptionLevelSetting()
        {
            // Only the child is set explicitly; the two strings start out null by default.
            this.m_EncryptionLevelSelectionItem = null;
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public EncryptionLevelSetting Clone()
        {
            EncryptionLevelSetting mySrc = new EncryptionLevelSetting();
            // The strings are assigned directly; because .NET strings are immutable, later changes
            // to one object never show in the other.
            mySrc.Protect = this.m_Protect;
            mySrc.Value = this.m_Value;

            // The candidate item is cloned only when present, so a null here stays null on the
            // copy.
            if (this.m_EncryptionLevelSelectionItem != null)
            {
                mySrc.EncryptionLevelSelectionItem = this.m_EncryptionLevelSelectionItem.Clone();
            }
            return mySrc;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定値</returns>
        public bool Equals(EncryptionLevelSetting obj)
        {
            // A null argument is never equal to this object.
            if (obj != null)
            {
                // For each string, one-sided null fails, and two nulls pass on to the next field.
                if (this.m_Protect == null && obj.Protect != null) { return false; }
                else if (this.m_Protect != null && obj.Protect == null) { return false; }
                else if (this.m_Protect != null && obj.Protect != null)
                {
                    if (!(obj.Protect.Equals(this.m_Protect))) { return false; }
                }
                // Value is checked only after Protect has matched, so the first differing field
                // decides the result.
                if (this.m_Value == null && obj.Value != null) { return false; }
                else if (this.m_Value != null && obj.Value == null) { return false; }
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (!(obj.Value.Equals(this.m_Value))) { return false; }
                }
                // The candidate comparison runs last and passes through
                // EncryptionLevelSelectionItem.Equals down to the element-by-element comparison of
                // the list.
                if (this.m_EncryptionLevelSelectionItem == null && obj.EncryptionLevelSelectionItem != null) { return false; }
                else if (this.m_EncryptionLevelSelectionItem != null && obj.EncryptionLevelSelectionItem == null) { return false; }
                else if(this.m_EncryptionLevelSelectionItem != null && obj.EncryptionLevelSelectionItem != null)
                {
                    if (!(obj.EncryptionLevelSelectionItem.Equals(this.m_EncryptionLevelSelectionItem))) { return false; }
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
        

        public EncryptionLevelSelectionItem EncryptionLevelSelectionItem
        {
            get { return this.m_EncryptionLevelSelectionItem; }
            set { this.m_EncryptionLevelSelectionItem = value; }
        }

        #endregion 
    }
}
