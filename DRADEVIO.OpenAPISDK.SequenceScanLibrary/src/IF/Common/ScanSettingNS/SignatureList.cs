/*
 * Keeps an ordered array of strings, serialized as repeated SignatureType elements, and resizes it
 * by copying into a newly allocated array. Add appends at the end of a one-longer array and
 * returns the new index. RemoveAt drops one index by copying the rest into a one-shorter array.
 * Earlier references to the SignatureType array are left holding the old contents. The array is
 * null until first filled: RemoveAt ignores it, ArraySize shows "0", and Equals does not equate it
 * with an empty array. Clone duplicates the array, and Equals compares it position by position.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>SignatureListクラス</summary>
    public class SignatureList
    {
        /// <summary>
        /// Null until the first Add or a property assignment.
        /// </summary>
        private string[] m_SignatureType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SignatureList()
        {
        }

        /// <summary>
        /// <para>オブジェクトの現在のインスタンスのディープ コピー</para>
        /// </summary>
        /// <returns>オブジェクトの現在のインスタンスのディープ コピー</returns>
        public SignatureList Clone()
        {
            SignatureList value = new SignatureList();
            if (null != this.m_SignatureType)
            {
                // A distinct array of the same length, so later changes to either list leave the
                // other as it was.
                value.SignatureType = new string[this.m_SignatureType.Length];
                for (int i = 0; i < this.m_SignatureType.Length; i++)
                {
                    // The string references are shared, which is fine because strings are
                    // immutable.
                    value.SignatureType[i] = this.m_SignatureType[i];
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
        public bool Equals(SignatureList obj)
        {
            // A null argument always compares unequal.
            if (null != obj)
            {
                if (null != obj)
                {
                    // A null array and a non-null one never match, even when the non-null one is
                    // empty.
                    if ((null == this.m_SignatureType && null != obj.SignatureType) ||
                        (null != this.m_SignatureType && null == obj.SignatureType))
                    {
                        return false;
                    }
                    else if ((null != this.m_SignatureType) &&
                        (null != obj.SignatureType))
                    {
                        // The length check comes first, which lets the loop index both arrays
                        // safely.
                        if (this.m_SignatureType.Length != obj.SignatureType.Length)
                        {
                            return false;
                        }
                        for (int downCount = 0; downCount < this.m_SignatureType.Length; downCount++)
                        {
                            // Matching nulls at the same position are accepted; a null facing a
                            // string is not.
                            if ((null == this.m_SignatureType[downCount] && null != obj.SignatureType[downCount]) ||
                                (null != this.m_SignatureType[downCount] && null == obj.SignatureType[downCount]))
                            {
                                return false;
                            }
                            else if ((null != this.m_SignatureType[downCount]) &&
                                (null != obj.SignatureType[downCount]))
                            {
                                // Ordinal, case-sensitive comparison, so reordered entries compare
                                // unequal.
                                if (false == obj.SignatureType[downCount].Equals(this.m_SignatureType[downCount]))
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
            if (null == this.m_SignatureType)
            {
                // An empty array stands in for null here, so the first Add stores at index 0 and
                // returns 0.
                m_SignatureType = new string[0];
            }
            // Example: one entry gives a two-slot array, the old entry stays at 0, target goes to
            // 1, and 1 is returned.
            string[] sTmp = new string[m_SignatureType.Length + 1];
            for (int i = 0; i < m_SignatureType.Length; i++)
            {
                // Uncopied slots are already null in the new array, so skipping nulls keeps every
                // index.
                if (null != m_SignatureType[i])
                {
                    sTmp[i] = m_SignatureType[i];
                }
            }
            sTmp[m_SignatureType.Length] = target;
            m_SignatureType = sTmp;
            // The returned index is always the former length.
            return m_SignatureType.Length - 1;
        }

        /// <summary>
        /// <para>オブジェクトを指定した位置から削除</para>
        /// </summary>
        /// <param name="target">削除対象データ指定</param>
        public void RemoveAt(int target)
        {
            if (null == this.m_SignatureType)
            {
                return;
            }
            // Indexes below zero, or at or past Length, are ignored silently.
            if (0 > target || m_SignatureType.Length <= target)
            {
                return;
            }
            int setNum = 0;
            // Never negative, because an entry is known to exist. Removing the last entry leaves
            // an empty array rather than null.
            string[] sTmp = new string[m_SignatureType.Length - 1];
            for (int i = 0; i < this.m_SignatureType.Length; i++)
            {
                if (target != i)
                {
                    if (null != m_SignatureType[i] && setNum < sTmp.Length)
                    {
                        sTmp[setNum] = m_SignatureType[i];
                    }
                    // setNum advances for each kept slot, nulls included, so [a, b] with target 0
                    // becomes [b].
                    ++setNum;
                }
            }
            m_SignatureType = sTmp;
        }

        /// <summary>
        /// 配列要素数を返却する
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (null == m_SignatureType)
                {
                    // Null and empty both read as "0".
                    return "0";
                }
                else
                {
                    return this.m_SignatureType.Length.ToString();
                }
            }
            // The setter throws the value away, so the count always matches the array.
            set
            {
            }
        }

        /// <summary>SignatureTypeプロパティ</summary>
        [System.Xml.Serialization.XmlElement("SignatureType")]
        public string[] SignatureType
        {
            get
            {
                // Returns the internal array, not a copy.
                return this.m_SignatureType;
            }
            set
            {
                this.m_SignatureType = value;
            }
        }
    }
}
