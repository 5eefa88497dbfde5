/*
 * Holds an ordered string array, serialized as repeated BindingPosition elements, and edits it by
 * replacing the whole array. Add copies the entries into an array one slot longer and puts the new
 * string last. RemoveAt copies every entry except one into an array one slot shorter. After either
 * call, earlier references to the BindingPosition array still point at the old contents. A null
 * array is the starting state: Add replaces it, RemoveAt leaves it, ArraySize reads it as "0", and
 * Equals does not match it with an empty array. Equals compares the length first, then each string
 * by position.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>BindingPositionListクラス</summary>
    public class BindingPositionList
    {
        /// <summary>
        /// Starts null. The first Add, or an assignment through the property, creates it.
        /// </summary>
        private string[] m_BindingPosition;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BindingPositionList()
        {
        }

        /// <summary>
        /// <para>オブジェクトの現在のインスタンスのディープ コピー</para>
        /// </summary>
        /// <returns>オブジェクトの現在のインスタンスのディープ コピー</returns>
        public BindingPositionList Clone()
        {
            BindingPositionList value = new BindingPositionList();
            if (null != this.m_BindingPosition)
            {
                // The copy gets a separate array, so later edits to this list do not affect it,
                // and the reverse.
                value.BindingPosition = new string[this.m_BindingPosition.Length];
                for (int i = 0; i < this.m_BindingPosition.Length; i++)
                {
                    // The string references are shared, which is harmless because strings cannot
                    // change.
                    value.BindingPosition[i] = this.m_BindingPosition[i];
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
        public bool Equals(BindingPositionList obj)
        {
            // A null argument always returns false.
            if (null != obj)
            {
                if (null != obj)
                {
                    // A null array against a non-null one, even an empty one, is a mismatch.
                    if ((null == this.m_BindingPosition && null != obj.BindingPosition) ||
                        (null != this.m_BindingPosition && null == obj.BindingPosition))
                    {
                        return false;
                    }
                    else if ((null != this.m_BindingPosition) &&
                        (null != obj.BindingPosition))
                    {
                        // The length test comes first, so the loop can safely index both arrays up
                        // to this array's length.
                        if (this.m_BindingPosition.Length != obj.BindingPosition.Length)
                        {
                            return false;
                        }
                        for (int downCount = 0; downCount < this.m_BindingPosition.Length; downCount++)
                        {
                            // Two nulls at the same index match; a null on only one side does not.
                            if ((null == this.m_BindingPosition[downCount] && null != obj.BindingPosition[downCount]) ||
                                (null != this.m_BindingPosition[downCount] && null == obj.BindingPosition[downCount]))
                            {
                                return false;
                            }
                            else if ((null != this.m_BindingPosition[downCount]) &&
                                (null != obj.BindingPosition[downCount]))
                            {
                                // Case-sensitive ordinal comparison, so "X" and "x" differ, and
                                // the same strings in a different order also fail.
                                if (false == obj.BindingPosition[downCount].Equals(this.m_BindingPosition[downCount]))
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
            if (null == this.m_BindingPosition)
            {
                // An empty array lets the code below run unchanged for the first entry, which then
                // goes to index 0, and 0 is returned.
                m_BindingPosition = new string[0];
            }
            string[] sTmp = new string[m_BindingPosition.Length + 1];
            for (int i = 0; i < m_BindingPosition.Length; i++)
            {
                if (null != m_BindingPosition[i])
                {
                    // Slots left uncopied are already null in the new array, so skipping nulls
                    // still keeps every entry at its index.
                    sTmp[i] = m_BindingPosition[i];
                }
            }
            // target may be null; it is stored as is.
            sTmp[m_BindingPosition.Length] = target;
            m_BindingPosition = sTmp;
            // Always returns the old length, which is the index of the entry just appended.
            return m_BindingPosition.Length - 1;
        }

        /// <summary>
        /// <para>オブジェクトを指定した位置から削除</para>
        /// </summary>
        /// <param name="target">削除対象データ指定</param>
        public void RemoveAt(int target)
        {
            if (null == this.m_BindingPosition)
            {
                return;
            }
            // Negative or too-large indexes return quietly, and no exception is raised.
            if (0 > target || m_BindingPosition.Length <= target)
            {
                return;
            }
            int setNum = 0;
            // Never negative, because the checks above ensure at least one entry. Removing the
            // last remaining entry leaves an empty array.
            string[] sTmp = new string[m_BindingPosition.Length - 1];
            for (int i = 0; i < this.m_BindingPosition.Length; i++)
            {
                if (target != i)
                {
                    if (null != m_BindingPosition[i] && setNum < sTmp.Length)
                    {
                        sTmp[setNum] = m_BindingPosition[i];
                    }
                    // setNum counts kept slots, nulls included, so only the entries after target
                    // move down one place: [a, b, c] without index 1 gives [a, c].
                    ++setNum;
                }
            }
            m_BindingPosition = sTmp;
        }

        /// <summary>
        /// 配列要素数を返却する
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (null == m_BindingPosition)
                {
                    return "0";
                }
                else
                {
                    // The count is given as a decimal string, for example "2" after two Adds on a
                    // new list.
                    return this.m_BindingPosition.Length.ToString();
                }
            }
            // The setter ignores its value, so the count cannot be set apart from the array.
            set
            {
            }
        }

        /// <summary>BindingPositionプロパティ</summary>
        [System.Xml.Serialization.XmlElement("BindingPosition")]
        public string[] BindingPosition
        {
            get
            {
                // Hands out the internal array, not a copy.
                return this.m_BindingPosition;
            }
            set
            {
                this.m_BindingPosition = value;
            }
        }
    }
}
