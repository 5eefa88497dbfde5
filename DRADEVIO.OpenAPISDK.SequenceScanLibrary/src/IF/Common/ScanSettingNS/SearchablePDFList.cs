/*
 * Holds an ordered array of strings, serialized as repeated LanguageSelection elements, and
 * changes it only by building a new array. Add makes an array one slot longer and puts the new
 * string at the end. RemoveAt makes an array one slot shorter that skips the chosen index. An
 * array fetched earlier from the LanguageSelection property keeps the old contents after either
 * call. A null array is the initial state: ArraySize gives "0", RemoveAt returns at once, and
 * Equals does not treat it as equal to an empty array. Clone copies the entries into a separate
 * array, and Equals demands the same length and the same strings in the same order.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>SearchablePDFListクラス</summary>
    public class SearchablePDFList
    {
        /// <summary>
        /// Null until the first Add, or until an array is assigned through the property.
        /// </summary>
        private string[] m_LanguageSelection;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SearchablePDFList()
        {
        }

        /// <summary>
        /// <para>オブジェクトの現在のインスタンスのディープ コピー</para>
        /// </summary>
        /// <returns>オブジェクトの現在のインスタンスのディープ コピー</returns>
        public SearchablePDFList Clone()
        {
            SearchablePDFList value = new SearchablePDFList();
            if (null != this.m_LanguageSelection)
            {
                // The separate array keeps the copy unaffected by later Add, RemoveAt or element
                // writes on this list.
                value.LanguageSelection = new string[this.m_LanguageSelection.Length];
                for (int i = 0; i < this.m_LanguageSelection.Length; i++)
                {
                    // Only the references are copied, which is enough because strings are
                    // immutable.
                    value.LanguageSelection[i] = this.m_LanguageSelection[i];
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
        public bool Equals(SearchablePDFList obj)
        {
            // A null argument always returns false.
            if (null != obj)
            {
                if (null != obj)
                {
                    // If one side is null and the other is not, the result is false, even when the
                    // other array is empty.
                    if ((null == this.m_LanguageSelection && null != obj.LanguageSelection) ||
                        (null != this.m_LanguageSelection && null == obj.LanguageSelection))
                    {
                        return false;
                    }
                    else if ((null != this.m_LanguageSelection) &&
                        (null != obj.LanguageSelection))
                    {
                        // Checking length first means the loop never indexes past the end of obj's
                        // array.
                        if (this.m_LanguageSelection.Length != obj.LanguageSelection.Length)
                        {
                            return false;
                        }
                        for (int downCount = 0; downCount < this.m_LanguageSelection.Length; downCount++)
                        {
                            // Two nulls at the same position match; a null against a string does
                            // not.
                            if ((null == this.m_LanguageSelection[downCount] && null != obj.LanguageSelection[downCount]) ||
                                (null != this.m_LanguageSelection[downCount] && null == obj.LanguageSelection[downCount]))
                            {
                                return false;
                            }
                            else if ((null != this.m_LanguageSelection[downCount]) &&
                                (null != obj.LanguageSelection[downCount]))
                            {
                                // Ordinal, case-sensitive comparison, so ["A","B"] and ["B","A"]
                                // differ at index 0.
                                if (false == obj.LanguageSelection[downCount].Equals(this.m_LanguageSelection[downCount]))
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
            if (null == this.m_LanguageSelection)
            {
                // Turning null into an empty array lets the first Add store its value at index 0
                // and return 0.
                m_LanguageSelection = new string[0];
            }
            // Example: two entries give a new array of three, the copy fills 0 and 1, target goes
            // to 2, and 2 is returned.
            string[] sTmp = new string[m_LanguageSelection.Length + 1];
            for (int i = 0; i < m_LanguageSelection.Length; i++)
            {
                // The new array starts with null in every slot, so skipping null entries leaves
                // each one where it was.
                if (null != m_LanguageSelection[i])
                {
                    sTmp[i] = m_LanguageSelection[i];
                }
            }
            sTmp[m_LanguageSelection.Length] = target;
            m_LanguageSelection = sTmp;
            // Always the old length, which is where target was placed.
            return m_LanguageSelection.Length - 1;
        }

        /// <summary>
        /// <para>オブジェクトを指定した位置から削除</para>
        /// </summary>
        /// <param name="target">削除対象データ指定</param>
        public void RemoveAt(int target)
        {
            if (null == this.m_LanguageSelection)
            {
                return;
            }
            // Any index below 0, or at or above Length, leaves the array as it is, without error.
            if (0 > target || m_LanguageSelection.Length <= target)
            {
                return;
            }
            int setNum = 0;
            // At least one entry exists here, so the size is never negative. Removing the sole
            // entry leaves an empty array, not null.
            string[] sTmp = new string[m_LanguageSelection.Length - 1];
            for (int i = 0; i < this.m_LanguageSelection.Length; i++)
            {
                if (target != i)
                {
                    if (null != m_LanguageSelection[i] && setNum < sTmp.Length)
                    {
                        sTmp[setNum] = m_LanguageSelection[i];
                    }
                    // setNum is the next write slot and moves for each kept index, nulls included:
                    // [x, y, z] with target 1 becomes [x, z].
                    ++setNum;
                }
            }
            m_LanguageSelection = sTmp;
        }

        /// <summary>
        /// 配列要素数を返却する
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (null == m_LanguageSelection)
                {
                    // A null array and an empty array both report "0".
                    return "0";
                }
                else
                {
                    return this.m_LanguageSelection.Length.ToString();
                }
            }
            // Whatever is assigned here is ignored; the count is always read from the array.
            set
            {
            }
        }

        /// <summary>LanguageSelectionプロパティ</summary>
        [System.Xml.Serialization.XmlElement("LanguageSelection")]
        public string[] LanguageSelection
        {
            get
            {
                // The internal array itself is returned, so writes through it change this list.
                return this.m_LanguageSelection;
            }
            set
            {
                this.m_LanguageSelection = value;
            }
        }
    }
}
