/*
 * Holds two strings, X and Y, that Clone copies and Equals compares, X first. A field null on both
 * sides counts as equal; a field null on only one side makes the objects unequal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScannerInformationNS
{
    /// <summary>Minクラス</summary>
    public class Min
    {
        /// <summary>
        /// Both fields are null until assigned through the properties.
        /// </summary>
        private string m_X;
        private string m_Y;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Min()
        {
        }

        /// <summary>
        /// <para>オブジェクトの現在のインスタンスのディープ コピー</para>
        /// </summary>
        /// <returns>オブジェクトの現在のインスタンスのディープ コピー</returns>
        public Min Clone()
        {
            Min value = new Min();
            // The references are shared, which is enough since strings cannot change.
            value.X = this.m_X;
            value.Y = this.m_Y;
            return value;
        }

        /// <summary>
        /// <para>比較したオブジェクトの内容と現在のインスタンスの値が</para>
        /// <para>同じであるかを比較判定する</para>
        /// </summary>
        /// <param name="obj">比較オブジェクト</param>
        /// <returns>確認結果</returns>
        public bool Equals(Min obj)
        {
            // Null input is never equal.
            if (null != obj)
            {
                // If exactly one side is null, the fields differ. If both are null, the check
                // passes on to Y.
                if ((null == this.m_X && null != obj.X) ||
                    (null != this.m_X && null == obj.X))
                {
                    return false;
                }
                else if ((null != this.m_X) &&
                    (null != obj.X))
                {
                    // Ordinal, case-sensitive comparison, so "7" and "07" are unequal.
                    if (false == obj.X.Equals(this.m_X))
                    {
                        return false;
                    }
                }
                if ((null == this.m_Y && null != obj.Y) ||
                    (null != this.m_Y && null == obj.Y))
                {
                    return false;
                }
                else if ((null != this.m_Y) &&
                    (null != obj.Y))
                {
                    if (false == obj.Y.Equals(this.m_Y))
                    {
                        return false;
                    }
                }
                // Reached only when both fields matched.
                return true;
            }
            return false;
        }

        /// <summary>Xプロパティ</summary>
        public string X
        {
            get
            {
                return this.m_X;
            }
            set
            {
                // Accepts any string, null included, without checks.
                this.m_X = value;
            }
        }
        /// <summary>Yプロパティ</summary>
        public string Y
        {
            get
            {
                return this.m_Y;
            }
            set
            {
                this.m_Y = value;
            }
        }

    }
}
