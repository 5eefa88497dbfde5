/*
 * Manages an ordered array of strings, serialized as repeated Value elements, and rebuilds the
 * array on every change. Add allocates one extra slot, copies the old entries and appends the new
 * string. RemoveAt allocates one fewer slot and copies everything except the chosen index. A null
 * array means nothing has been stored yet: ArraySize reports it as "0", RemoveAt does nothing, and
 * Equals treats it as different from an empty array. Clone and Equals work on the array's
 * contents, in order.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>ScanSizeVaueListクラス</summary>
    public class ScanSizeVaueList
    {
        /// <summary>
        /// Null until the first Add or a property assignment.
        /// </summary>
        private string[] m_Value;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanSizeVaueList()
        {
        }

        /// <summary>
        /// <para>オブジェクトの現在のインスタンスのディープ コピー</para>
        /// </summary>
        /// <returns>オブジェクトの現在のインスタンスのディープ コピー</returns>
        public ScanSizeVaueList Clone()
        {
            ScanSizeVaueList value = new ScanSizeVaueList();
            if (null != this.m_Value)
            {
                // A new array of the same length, so edits made later to either list do not reach
                // the other.
                value.Value = new string[this.m_Value.Length];
                for (int i = 0; i < this.m_Value.Length; i++)
                {
                    // The same string references are copied, which is enough since strings are
                    // immutable.
                    value.Value[i] = this.m_Value[i];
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
        public bool Equals(ScanSizeVaueList obj)
        {
            // A null argument is never equal.
            if (null != obj)
            {
                if (null != obj)
                {
                    // A null array matches only another null array; an empty array does not count
                    // as null.
                    if ((null == this.m_Value && null != obj.Value) ||
                        (null != this.m_Value && null == obj.Value))
                    {
                        return false;
                    }
                    else if ((null != this.m_Value) &&
                        (null != obj.Value))
                    {
                        // Different lengths fail at once and keep the loop below inside the
                        // shorter array.
                        if (this.m_Value.Length != obj.Value.Length)
                        {
                            return false;
                        }
                        for (int downCount = 0; downCount < this.m_Value.Length; downCount++)
                        {
                            // Nulls at the same index are equal; a null facing a string is not.
                            if ((null == this.m_Value[downCount] && null != obj.Value[downCount]) ||
                                (null != this.m_Value[downCount] && null == obj.Value[downCount]))
                            {
                                return false;
                            }
                            else if ((null != this.m_Value[downCount]) &&
                                (null != obj.Value[downCount]))
                            {
                                // Ordinal, case-sensitive comparison, element by element in order.
                                if (false == obj.Value[downCount].Equals(this.m_Value[downCount]))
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
            if (null == this.m_Value)
            {
                // A null array becomes empty here, so the first Add yields a one-entry array and
                // returns 0.
                m_Value = new string[0];
            }
            // Example: three stored values give a four-slot array, the new value goes to index 3,
            // and 3 is returned.
            string[] sTmp = new string[m_Value.Length + 1];
            for (int i = 0;i < m_Value.Length; i++)
            {
                // A new string array already holds null in every slot, so skipping nulls leaves
                // each entry at its old index.
                if (null != m_Value [i])
                {
                    sTmp[i] = m_Value [i];
                }
            }
            sTmp[m_Value.Length] = target;
            m_Value = sTmp;
            // The index returned is always the old length, the position just filled.
            return m_Value.Length - 1;
        }

        /// <summary>
        /// <para>オブジェクトを指定した位置から削除</para>
        /// </summary>
        /// <param name="target">削除対象データ指定</param>
        public void RemoveAt(int target)
        {
            if (null == this.m_Value)
            {
                return;
            }
            // Out-of-range indexes, negative or at least Length, are ignored without an exception.
            if (0 > target || m_Value.Length <= target)
            {
                return;
            }
            int setNum = 0;
            // The range check ensures at least one entry, so the new size is zero or more.
            string[] sTmp = new string[m_Value.Length - 1];
            for (int i = 0;i < this.m_Value.Length;i++)
            {
                if (target != i)
                {
                    if (null != m_Value[i] && setNum < sTmp.Length)
                    {
                        sTmp[setNum] = m_Value[i];
                    }
                    // setNum advances for each kept slot, nulls too, so [p, q, r] with target 2
                    // becomes [p, q], and with target 0 becomes [q, r].
                    ++setNum;
                }
            }
            m_Value = sTmp;
        }

        /// <summary>
        /// 配列要素数を返却する
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (null == m_Value)
                {
                    // Both a null array and an empty one give "0".
                    return "0";
                }
                else
                {
                    return this.m_Value.Length.ToString();
                }
            }
            // Values written here are dropped; reads always reflect the array.
            set
            {
            }
        }

        /// <summary>Valueプロパティ</summary>
        [System.Xml.Serialization.XmlElement("Value")]
        public string[] Value
        {
            get
            {
                // Returns the internal array, so callers who write into it change this list.
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }
    }
}
