/*
 * Keeps the ordered array of file type entries behind the file type choices, and every change
 * rebuilds the array. Add appends by copying into a longer array, and RemoveAt drops one index by
 * copying into a shorter one. In both cases the field is swapped for the new array, so arrays
 * handed out earlier are not altered. Clone duplicates the array, Equals compares it position by
 * position, and ArraySize exposes the count as text.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// ファイル形式項目初期値リスト　クラスファイル
    /// </summary>
    public class FileTypeList
    {
        /// <summary>
        /// Null is distinct from an empty array: Equals treats them as different, while ArraySize
        /// reports "0" for both.
        /// </summary>
        private string[] m_FileType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FileTypeList()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>生成オブジェクト</returns>
        public FileTypeList Clone()
        {
            FileTypeList mySrc = new FileTypeList();
            if (this.m_FileType != null)
            {
                // A separate array of the same length is allocated, so adding to or removing from
                // the clone never changes this list.
                mySrc.FileType = new string[this.m_FileType.Length];
                for(int i=0;i<this.m_FileType.Length;i++)
                {
                    mySrc.FileType[i] = this.m_FileType[i];
                }
            }
            return mySrc;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定値</returns>
        public bool Equals(FileTypeList obj)
        {
            // A null argument is never equal; the repeated check below cannot fail once this one
            // has passed.
            if (obj != null)
            {
                if (obj != null)
                {
                    if (this.m_FileType == null && obj.FileType != null) { return false; }
                    else if (this.m_FileType != null && obj.FileType == null) { return false; }
                    else if (this.m_FileType != null && obj.FileType != null)
                    {
                        // Lists of different lengths return false before the loop, which also
                        // keeps obj's indexes in range.
                        if (this.m_FileType.Length != obj.FileType.Length)
                        {
                            return false;
                        }
                        for (int ii = 0; ii < this.m_FileType.Length; ii++)
                        {
                            // Order matters and comparison is ordinal. For example, ["PDF",
                            // "TIFF"] and ["TIFF", "PDF"] are unequal, and a null slot equals only
                            // a null slot.
                            if (this.m_FileType[ii] == null && obj.FileType[ii] != null) { return false; }
                            else if (this.m_FileType[ii] != null && obj.FileType[ii] == null) { return false; }
                            else if (this.m_FileType[ii] != null && obj.FileType[ii] != null)
                            {
                                if (!(obj.FileType[ii].Equals(this.m_FileType[ii]))) { return false; }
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
            // A null list is first replaced by an empty array, so Add also works on a freshly
            // constructed object.
            if (m_FileType == null)
            {
                m_FileType = new string[0];
            }
            // The new array has one extra slot. Skipping null entries in the copy loop leaves them
            // null in the new array as well.
            string[] FileType = new string[m_FileType.Length + 1];
            for(int i=0;i<m_FileType.Length;i++)
            {
                if (m_FileType[i] != null)
                {
                    FileType[i] = m_FileType[i];
                }
            }
            // target goes in the last slot whatever its value. For example, adding to a two-item
            // list stores it at index 2 of a three-slot array.
            FileType[m_FileType.Length] = target;
            m_FileType = FileType;
            // Returns the index just written, which equals the previous length; the example above
            // returns 2.
            return m_FileType.Length - 1;
        }

        /// <summary>
        /// 項目の削除
        /// </summary>
        /// <param name="target">削除対象</param>
        public void RemoveAt(int target)
        {
            // Removing from a null list changes nothing.
            if (m_FileType == null)
            {
                return;
            }
            // Indexes below 0 or at or past the length are ignored silently instead of throwing.
            if (target < 0 || target >= m_FileType.Length)
            {
                return;
            }
            // ii counts the slots filled so far in the shorter array.
            int ii = 0;
            // Removing the last remaining item gives an empty array rather than null.
            string[] FileType = new string[m_FileType.Length - 1];
            for (int i = 0; i < m_FileType.Length; i++)
            {
                if (target == i)
                {
                    continue;
                }
                else
                {
                    // ii is incremented even when the entry is null, so later entries keep their
                    // order. For example, [A, null, C] with RemoveAt(0) becomes [null, C].
                    if (m_FileType[i] != null && ii < FileType.Length)
                    {
                        FileType[ii] = m_FileType[i];
                    }
                    ii++;
                }
            }
            m_FileType = FileType;
        }
        #region プロパティ

        /// <summary>
        /// 配列数
        /// </summary>
        public string ArraySize
        {
            get
            {
                // Derived from the array on each read, so it can never disagree with the actual
                // number of entries.
                if (this.m_FileType == null) { return "0"; }
                else { return this.m_FileType.Length.ToString(); }
            }
            // The value is thrown away; with XmlSerializer, which processes only public read-write
            // properties, this lets the count be written out without a read-back value changing
            // the array.
            set { ; }
        }

        /// <summary>
        /// With XmlSerializer, entries appear as repeated FileType elements directly under the
        /// parent rather than inside a wrapper element.
        /// </summary>
        [XmlElement("FileType")]        public string[] FileType
        {
            get { return this.m_FileType; }
            set { this.m_FileType = value; }
        }


        #endregion 
    }
}
