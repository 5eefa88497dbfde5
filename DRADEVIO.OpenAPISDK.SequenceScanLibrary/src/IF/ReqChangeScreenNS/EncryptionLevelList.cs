/*
 * Keeps an ordered array of encryption level strings that grows and shrinks by copying into a
 * freshly sized array on each change. Add and RemoveAt both replace the field with a new array, so
 * any array obtained earlier from the EncryptionLevel property keeps its old contents. Clone
 * copies into a separate array, Equals compares length and then each position in order, and
 * ArraySize reports the current count as text.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// LocalFiling用 暗号化対応レベル　項目リストクラスファイル
    /// </summary>
    public class EncryptionLevelList
    {
        /// <summary>
        /// Null means no list at all. Equals treats it as different from an empty array, and
        /// ArraySize reports it as "0".
        /// </summary>
        private string[] m_EncryptionLevel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EncryptionLevelList()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>生成オブジェクト</returns>
        public EncryptionLevelList Clone()
        {
            EncryptionLevelList mySrc = new EncryptionLevelList();
            if (this.m_EncryptionLevel != null)
            {
                // A separate array is allocated, so a later Add or RemoveAt on either object does
                // not reach the other. The strings themselves are shared, which carries no changes
                // across because .NET strings are immutable.
                mySrc.EncryptionLevel = new string[this.m_EncryptionLevel.Length];
                for(int i=0;i<this.m_EncryptionLevel.Length;i++)
                {
                    mySrc.EncryptionLevel[i] = this.m_EncryptionLevel[i];
                }
            }
            return mySrc;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定値</returns>
        public bool Equals(EncryptionLevelList obj)
        {
            // A null argument is never equal; the nested check below repeats the same test and so
            // always passes.
            if (obj != null)
            {
                if (obj != null)
                {
                    if (this.m_EncryptionLevel == null && obj.EncryptionLevel != null) { return false; }
                    else if (this.m_EncryptionLevel != null && obj.EncryptionLevel == null) { return false; }
                    else if (this.m_EncryptionLevel != null && obj.EncryptionLevel != null)
                    {
                        // A length mismatch returns before any element is read, and this keeps the
                        // index loop inside obj's bounds.
                        if (this.m_EncryptionLevel.Length != obj.EncryptionLevel.Length)
                        {
                            return false;
                        }
                        for (int ii = 0; ii < this.m_EncryptionLevel.Length; ii++)
                        {
                            // Entries are compared position by position with ordinal,
                            // case-sensitive string equality, and a null entry matches only a null
                            // entry. For example, ["A", null] equals ["A", null] but not ["A",
                            // "B"].
                            if (this.m_EncryptionLevel[ii] == null && obj.EncryptionLevel[ii] != null) { return false; }
                            else if (this.m_EncryptionLevel[ii] != null && obj.EncryptionLevel[ii] == null) { return false; }
                            else if (this.m_EncryptionLevel[ii] != null && obj.EncryptionLevel[ii] != null)
                            {
                                if (!(obj.EncryptionLevel[ii].Equals(this.m_EncryptionLevel[ii]))) { return false; }
                            }
                        }                        
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }
            
        /// <summary>
        /// 項目追加
        /// </summary>
        /// <param name="target">追加対象</param>
        /// <returns>追加後配列数</returns>
        public int Add(string target)
        {
            // A null list is first turned into an empty one, so the first Add on a fresh object
            // yields a one-element array.
            if (m_EncryptionLevel == null)
            {
                m_EncryptionLevel = new string[0];
            }
            // The new array is one slot larger. Null entries in the source stay null, because
            // every slot of a new array starts as null.
            string[] EncryptionLevel = new string[m_EncryptionLevel.Length + 1];
            for(int i=0;i<m_EncryptionLevel.Length;i++)
            {
                if (m_EncryptionLevel[i] != null)
                {
                    EncryptionLevel[i] = m_EncryptionLevel[i];
                }
            }
            // The new item always goes in the last slot, even when target is null. For example,
            // with ["X", "Y"], Add("Z") builds a three-slot array and stores "Z" at index 2.
            EncryptionLevel[m_EncryptionLevel.Length] = target;
            m_EncryptionLevel = EncryptionLevel;
            // Returns the index of the appended item, which is one less than the new length; the
            // example above returns 2.
            return m_EncryptionLevel.Length - 1;
        }

        /// <summary>
        /// 項目の削除
        /// </summary>
        /// <param name="target">削除対象</param>
        public void RemoveAt(int target)
        {
            // Removing from a null list does nothing, and the field stays null.
            if (m_EncryptionLevel == null)
            {
                return;
            }
            // An index that is negative or past the end is ignored without an exception.
            if (target < 0 || target >= m_EncryptionLevel.Length)
            {
                return;
            }
            // Write position in the new array. It equals i until the removed index is passed and
            // trails it by one afterwards.
            int ii = 0;
            // The new array is one slot shorter. Removing the only item leaves an empty array, not
            // null, so ArraySize then returns "0" and Equals no longer matches a list whose array
            // is null.
            string[] EncryptionLevel = new string[m_EncryptionLevel.Length - 1];
            for (int i = 0; i < m_EncryptionLevel.Length; i++)
            {
                if (target == i)
                {
                    continue;
                }
                else
                {
                    // ii advances even past null entries, so every surviving item keeps its order
                    // and its place relative to the others. For example, ["A", "B", "C"] with
                    // RemoveAt(1) writes "A" to slot 0 and "C" to slot 1.
                    if (m_EncryptionLevel[i] != null && ii < EncryptionLevel.Length)
                    {
                        EncryptionLevel[ii] = m_EncryptionLevel[i];
                    }
                    ii++;
                }
            }
            m_EncryptionLevel = EncryptionLevel;
        }
        #region プロパティ

        /// <summary>
        /// 配列数
        /// </summary>
        public string ArraySize
        {
            get
            {
                // The count is computed from the array on every read and is never stored.
                if (this.m_EncryptionLevel == null) { return "0"; }
                else { return this.m_EncryptionLevel.Length.ToString(); }
            }
            // The setter discards its value. XmlSerializer only handles public properties that
            // have both accessors, so with it ArraySize can be written out, while a value read
            // back has no effect on the count.
            set { ; }
        }

        /// <summary>
        /// Under XmlSerializer, this attribute writes each entry as its own EncryptionLevel element
        /// directly inside the parent, with no wrapping array element; a null array writes none.
        /// </summary>
        [XmlElement("EncryptionLevel")]        public string[] EncryptionLevel
        {
            get { return this.m_EncryptionLevel; }
            set { this.m_EncryptionLevel = value; }
        }


        #endregion 
    }
}
