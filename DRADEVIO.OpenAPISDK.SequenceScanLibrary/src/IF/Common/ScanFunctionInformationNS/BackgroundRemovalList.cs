/*
 * Keeps an ordered array of strings, serialized as repeated BackgroundRemoval elements, and grows
 * or shrinks it by rebuilding the whole array. Add and RemoveAt each allocate a new array one slot
 * larger or smaller and copy the entries across. After either call, an array obtained earlier from
 * the BackgroundRemoval property no longer follows the list. The array starts null: Add turns it
 * into a one-element array, RemoveAt leaves it alone, ArraySize reports "0", and Equals counts it
 * as different from an empty array. Clone copies the entries into a fresh array.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>BackgroundRemovalListクラス</summary>
    public class BackgroundRemovalList
    {
        /// <summary>
        /// Null until the first Add, or until an array is assigned through the property.
        /// </summary>
        private string[] m_BackgroundRemoval;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BackgroundRemovalList()
        {
        }

        /// <summary>
        /// <para>オブジェクトの現在のインスタンスのディープ コピー</para>
        /// </summary>
        /// <returns>オブジェクトの現在のインスタンスのディープ コピー</returns>
        public BackgroundRemovalList Clone()
        {
            BackgroundRemovalList value = new BackgroundRemovalList();
            if (null != this.m_BackgroundRemoval)
            {
                // The copy gets a fresh array of the same length. Later Add, RemoveAt or element
                // writes on either list therefore leave the other untouched.
                value.BackgroundRemoval = new string[this.m_BackgroundRemoval.Length];
                for (int i = 0; i < this.m_BackgroundRemoval.Length; i++)
                {
                    // The strings themselves are shared references, which is harmless because
                    // strings are immutable.
                    value.BackgroundRemoval[i] = this.m_BackgroundRemoval[i];
                }
            }

            return value;
        }

        /// <summary>
        /// <para>比較したオブジェクトの内容と現在のインスタンスの値が</para>
        /// <para>同じであるかを比較判定する</para>
        /// </summary>
        /// <param name="obj">比較オブジェクト</param>
        /// <returns>確認結果</returns>
        public bool Equals(BackgroundRemovalList obj)
        {
            // A null argument always compares unequal.
            if (null != obj)
            {
                if (null != obj)
                {
                    // If one side is null and the other is not, the lists differ, so a null array
                    // and an empty array compare unequal.
                    if ((null == this.m_BackgroundRemoval && null != obj.BackgroundRemoval) ||
                        (null != this.m_BackgroundRemoval && null == obj.BackgroundRemoval))
                    {
                        return false;
                    }
                    else if ((null != this.m_BackgroundRemoval) &&
                        (null != obj.BackgroundRemoval))
                    {
                        // Unequal lengths return before the loop. This also keeps the indexing
                        // below inside both arrays.
                        if (this.m_BackgroundRemoval.Length != obj.BackgroundRemoval.Length)
                        {
                            return false;
                        }
                        // Order matters: ["a","b"] and ["b","a"] fail at index 0.
                        for (int downCount = 0; downCount < this.m_BackgroundRemoval.Length; downCount++)
                        {
                            // Null entries at the same index count as equal; a null on only one
                            // side is a mismatch.
                            if ((null == this.m_BackgroundRemoval[downCount] && null != obj.BackgroundRemoval[downCount]) ||
                                (null != this.m_BackgroundRemoval[downCount] && null == obj.BackgroundRemoval[downCount]))
                            {
                                return false;
                            }
                            else if ((null != this.m_BackgroundRemoval[downCount]) &&
                                (null != obj.BackgroundRemoval[downCount]))
                            {
                                // Ordinal, case-sensitive comparison.
                                if (false == obj.BackgroundRemoval[downCount].Equals(this.m_BackgroundRemoval[downCount]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// <para>任意の位置にオブジェクトを追加</para>
        /// </summary>
        /// <param name="target">追加対象データ</param>
        /// <returns>追加位置</returns>
        public int Add(string target)
        {
            // A null array is replaced by an empty one, so the growth code below also handles the
            // first entry. That entry lands at index 0, and 0 is returned.
            if (null == this.m_BackgroundRemoval)
            {
                m_BackgroundRemoval = new string[0];
            }
            // Example: with ["a","b"], the new array has three slots. Indexes 0 and 1 are copied,
            // target goes to index 2, and 2 is returned.
            string[] sTmp = new string[m_BackgroundRemoval.Length + 1];
            for (int i = 0; i < m_BackgroundRemoval.Length; i++)
            {
                // Skipping null entries keeps every position intact, because a new string array
                // already holds null in each slot.
                if (null != m_BackgroundRemoval[i])
                {
                    sTmp[i] = m_BackgroundRemoval[i];
                }
            }
            // target is stored as given, even when it is null.
            sTmp[m_BackgroundRemoval.Length] = target;
            m_BackgroundRemoval = sTmp;
            // The return value is always the old length, which is the index of the entry just
            // appended.
            return m_BackgroundRemoval.Length - 1;
        }

        /// <summary>
        /// <para>オブジェクトを指定した位置から削除</para>
        /// </summary>
        /// <param name="target">削除対象データ指定</param>
        public void RemoveAt(int target)
        {
            if (null == this.m_BackgroundRemoval)
            {
                return;
            }
            // An index outside 0..Length-1 is ignored without error. For a three-entry array,
            // RemoveAt(3) and RemoveAt(-1) change nothing.
            if (0 > target || m_BackgroundRemoval.Length <= target)
            {
                return;
            }
            int setNum = 0;
            // The range check guarantees that Length is at least 1, so this size is never
            // negative. Removing the only entry leaves an empty array, not null.
            string[] sTmp = new string[m_BackgroundRemoval.Length - 1];
            for (int i = 0; i < this.m_BackgroundRemoval.Length; i++)
            {
                if (target != i)
                {
                    if (null != m_BackgroundRemoval[i] && setNum < sTmp.Length)
                    {
                        sTmp[setNum] = m_BackgroundRemoval[i];
                    }
                    // setNum is the write position. It advances for every kept slot, null ones
                    // included, so the entries close up in order: [a, null, c] with target 0
                    // becomes [null, c].
                    ++setNum;
                }
            }
            m_BackgroundRemoval = sTmp;
        }

        /// <summary>
        /// 配列要素数を返却する
        /// </summary>
        public string ArraySize
        {
            get
            {
                // The count is returned as text. Both a null array and an empty array give "0".
                if (null == m_BackgroundRemoval)
                {
                    return "0";
                }
                else
                {
                    return this.m_BackgroundRemoval.Length.ToString();
                }
            }
            // Assignments are discarded; the count always comes from the array.
            set
            {
            }
        }

        /// <summary>BackgroundRemovalプロパティ</summary>
        [System.Xml.Serialization.XmlElement("BackgroundRemoval")]
        public string[] BackgroundRemoval
        {
            // Returns the internal array itself, so writing into it changes this list directly.
            get
            {
                return this.m_BackgroundRemoval;
            }
            set
            {
                this.m_BackgroundRemoval = value;
            }
        }
    }
}
