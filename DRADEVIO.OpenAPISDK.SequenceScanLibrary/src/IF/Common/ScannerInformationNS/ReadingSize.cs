/*
 * Groups an optional Max and an optional Min, cloning each through its own Clone and comparing
 * each through its own Equals. Clone leaves a missing part null in the copy. Equals checks Max
 * before Min, and treats a part missing on both sides as equal and a part missing on one side as a
 * difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScannerInformationNS
{
    /// <summary>ReadingSizeクラス</summary>
    public class ReadingSize
    {
        /// <summary>
        /// Both references start null in the constructor, and either may stay null.
        /// </summary>
        private Max m_Max;
        private Min m_Min;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReadingSize()
        {
            m_Max = null;
            m_Min = null;
        }

        /// <summary>
        /// <para>オブジェクトの現在のインスタンスのディープ コピー</para>
        /// </summary>
        /// <returns>オブジェクトの現在のインスタンスのディープ コピー</returns>
        public ReadingSize Clone()
        {
            ReadingSize value = new ReadingSize();
            // Each part is cloned only when present, so a null Max or Min stays null in the copy.
            if (null != m_Max)
            {
                value.Max = this.m_Max.Clone();
            }
            if (null != m_Min)
            {
                value.Min = this.m_Min.Clone();
            }

            return value;
        }

        /// <summary>
        /// <para>比較したオブジェクトの内容と現在のインスタンスの値が</para>
        /// <para>同じであるかを比較判定する</para>
        /// </summary>
        /// <param name="obj">比較オブジェクト</param>
        /// <returns>確認結果</returns>
        public bool Equals(ReadingSize obj)
        {
            // A null argument is never equal.
            if (null != obj)
            {
                // If one side is null and the other is not, the check ends with false.
                if ((null == this.m_Max && null != obj.Max) ||
                    (null != this.m_Max && null == obj.Max))
                {
                    return false;
                }
                else if ((null != this.m_Max) &&
                    (null != obj.Max))
                {
                    // Max.Equals compares X and then Y as strings.
                    if (false == obj.Max.Equals(this.m_Max))
                    {
                        return false;
                    }
                }
                if ((null == this.m_Min && null != obj.Min) ||
                    (null != this.m_Min && null == obj.Min))
                {
                    return false;
                }
                else if ((null != this.m_Min) &&
                    (null != obj.Min))
                {
                    // Min.Equals applies the same string comparison to its X and Y.
                    if (false == obj.Min.Equals(this.m_Min))
                    {
                        return false;
                    }
                }
                // Reached only after both Max and Min matched.
                return true;
            }
            return false;
        }

        /// <summary>Maxプロパティ</summary>
        public Max Max
        {
            get
            {
                return this.m_Max;
            }
            set
            {
                // Stores the reference, so the caller and this object share the Max until Clone is
                // used.
                this.m_Max = value;
            }
        }
        /// <summary>Minプロパティ</summary>
        public Min Min
        {
            get
            {
                return this.m_Min;
            }
            set
            {
                this.m_Min = value;
            }
        }
    }
}
