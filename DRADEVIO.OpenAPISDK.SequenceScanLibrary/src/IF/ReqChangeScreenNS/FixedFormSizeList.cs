/*
 * Keeps the ordered array of fixed form size entries and rebuilds it whenever an entry is added or
 * removed. Each change allocates a new array of the right length and copies the surviving entries
 * across, so earlier references to the array stay unchanged. Clone makes a separate array, Equals
 * requires the same length and matching entries at each position, and ArraySize turns the count
 * into text.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 定型サイズ項目初期値リスト　クラスファイル
    /// </summary>
    public class FixedFormSizeList
    {
        /// <summary>
        /// Null stands for no list. An empty array is a different state for Equals, although
        /// ArraySize reports "0" for both.
        /// </summary>
        private string[] m_FixedFormSize;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FixedFormSizeList()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>生成オブジェクト</returns>
        public FixedFormSizeList Clone()
        {
            FixedFormSizeList mySrc = new FixedFormSizeList();
            if (this.m_FixedFormSize != null)
            {
                // The copy gets its own array, so later Add or RemoveAt on either list does not
                // show in the other.
                mySrc.FixedFormSize = new string[this.m_FixedFormSize.Length];
                for(int i=0;i<this.m_FixedFormSize.Length;i++)
                {
                    mySrc.FixedFormSize[i] = this.m_FixedFormSize[i];
                }
            }
            return mySrc;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定値</returns>
        public bool Equals(FixedFormSizeList obj)
        {
            // A null argument is never equal; the inner repeat of the same test always passes.
            if (obj != null)
            {
                if (obj != null)
                {
                    if (this.m_FixedFormSize == null && obj.FixedFormSize != null) { return false; }
                    else if (this.m_FixedFormSize != null && obj.FixedFormSize == null) { return false; }
                    else if (this.m_FixedFormSize != null && obj.FixedFormSize != null)
                    {
                        // Unequal lengths return false at once and keep the loop below within
                        // obj's bounds.
                        if (this.m_FixedFormSize.Length != obj.FixedFormSize.Length)
                        {
                            return false;
                        }
                        for (int ii = 0; ii < this.m_FixedFormSize.Length; ii++)
                        {
                            // Each slot must match in the same position. Null equals only null,
                            // and non-null entries are compared ordinally, so "A4" differs from
                            // "a4".
                            if (this.m_FixedFormSize[ii] == null && obj.FixedFormSize[ii] != null) { return false; }
                            else if (this.m_FixedFormSize[ii] != null && obj.FixedFormSize[ii] == null) { return false; }
                            else if (this.m_FixedFormSize[ii] != null && obj.FixedFormSize[ii] != null)
                            {
                                if (!(obj.FixedFormSize[ii].Equals(this.m_FixedFormSize[ii]))) { return false; }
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
            // A null list is first turned into an empty array, so the first Add creates a
            // one-element list.
            if (m_FixedFormSize == null)
            {
                m_FixedFormSize = new string[0];
            }
            // Allocating one extra slot leaves room for target at the end; null source slots stay
            // null because new array slots start as null.
            string[] FixedFormSize = new string[m_FixedFormSize.Length + 1];
            for(int i=0;i<m_FixedFormSize.Length;i++)
            {
                if (m_FixedFormSize[i] != null)
                {
                    FixedFormSize[i] = m_FixedFormSize[i];
                }
            }
            // For example, with ["A4", "B5"], Add("A3") stores "A3" at index 2 of a three-slot
            // array.
            FixedFormSize[m_FixedFormSize.Length] = target;
            m_FixedFormSize = FixedFormSize;
            // Returns the index of the appended item, which is the new length minus one; the
            // example above returns 2.
            return m_FixedFormSize.Length - 1;
        }

        /// <summary>
        /// 項目の削除
        /// </summary>
        /// <param name="target">削除対象</param>
        public void RemoveAt(int target)
        {
            // Nothing happens when there is no list.
            if (m_FixedFormSize == null)
            {
                return;
            }
            // A negative or too-large index leaves the array as it was and raises no error.
            if (target < 0 || target >= m_FixedFormSize.Length)
            {
                return;
            }
            // ii marks the next free slot in the shorter array and falls one behind i after the
            // removed index.
            int ii = 0;
            // Removing from a one-item list leaves an empty array, not null.
            string[] FixedFormSize = new string[m_FixedFormSize.Length - 1];
            for (int i = 0; i < m_FixedFormSize.Length; i++)
            {
                if (target == i)
                {
                    continue;
                }
                else
                {
                    // Because ii also advances for null entries, surviving items keep their
                    // relative order. For example, ["A4", "B5", "A3"] with RemoveAt(0) gives
                    // ["B5", "A3"].
                    if (m_FixedFormSize[i] != null && ii < FixedFormSize.Length)
                    {
                        FixedFormSize[ii] = m_FixedFormSize[i];
                    }
                    ii++;
                }
            }
            m_FixedFormSize = FixedFormSize;
        }
        #region プロパティ

        /// <summary>
        /// 配列数
        /// </summary>
        public string ArraySize
        {
            get
            {
                // Computed from the array on every read.
                if (this.m_FixedFormSize == null) { return "0"; }
                else { return this.m_FixedFormSize.Length.ToString(); }
            }
            // The incoming value is ignored. XmlSerializer handles only properties with both
            // accessors, so this lets the count be written while the array alone decides its
            // value.
            set { ; }
        }

        /// <summary>
        /// With XmlSerializer, each entry is written as a separate FixedFormSize element with no
        /// enclosing array element; a null array writes none.
        /// </summary>
        [XmlElement("FixedFormSize")]        public string[] FixedFormSize
        {
            get { return this.m_FixedFormSize; }
            set { this.m_FixedFormSize = value; }
        }


        #endregion 
    }
}
