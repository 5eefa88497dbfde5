/*
 * Holds an optional EncryptionLevelList as the candidate encryption levels and passes copy and
 * comparison through to that list. Clone gives the new holder a fresh copy of the list, and Equals
 * falls back on the list's element-by-element comparison, so two holders match when they offer the
 * same levels in the same order.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// LocalFiling用 暗号化対応レベル候補クラスファイル
    /// </summary>
    public class EncryptionLevelSelectionItem
    {
        /// <summary>
        /// Null until assigned through the property; both null and non-null are handled by Clone
        /// and Equals.
        /// </summary>
        private EncryptionLevelList m_EncryptionLevelList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EncryptionLevelSelectionItem()
        {
            this.m_EncryptionLevelList = null;
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public EncryptionLevelSelectionItem Clone()
        {
            EncryptionLevelSelectionItem mySrc = new EncryptionLevelSelectionItem();
            // A null list stays null on the copy. Otherwise the copy receives a separate string
            // array, so changing one holder's list leaves the other's unchanged.
            if (this.m_EncryptionLevelList != null)
            {
                mySrc.EncryptionLevelList = this.m_EncryptionLevelList.Clone();
            }
            return mySrc;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定値</returns>
        public bool Equals(EncryptionLevelSelectionItem obj)
        {
            // A null argument is never equal; two holders that both lack a list count as equal.
            if (obj != null)
            {
                if (this.m_EncryptionLevelList == null && obj.EncryptionLevelList != null) { return false; }
                else if (this.m_EncryptionLevelList != null && obj.EncryptionLevelList == null) { return false; }
                else if(this.m_EncryptionLevelList != null && obj.EncryptionLevelList != null)
                {
                    // This uses EncryptionLevelList.Equals, which checks length first and then
                    // compares entries by ordinal string equality, so ["A", "B"] and ["B", "A"]
                    // differ.
                    if (!(obj.EncryptionLevelList.Equals(this.m_EncryptionLevelList))) { return false; }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

#region プロパティ

        public EncryptionLevelList EncryptionLevelList
        {
            get { return this.m_EncryptionLevelList; }
            set { this.m_EncryptionLevelList = value; }
        }

#endregion 
    }
}
