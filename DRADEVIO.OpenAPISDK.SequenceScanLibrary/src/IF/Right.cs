/*
 * Holds two strings, Value and EraseAmount, for the right edge inside a Separate. Clone copies
 * both, and Equals requires both to match, with null equal only to null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF
{
    namespace ReqCloseScreenNS
    {
        /// <summary>
        /// Rightクラス
        /// </summary>
        public class Right
        {
            private string m_Value;
            /// <summary>
            /// Kept as a string rather than a number, so Equals compares text: "5" and "05" count
            /// as different.
            /// </summary>
            private string m_EraseAmount;

            public Right()
            {
            }

            public Right Clone()
            {
                // Strings are immutable, so copying the two references gives a fully independent
                // Right.
                Right target = new Right();
                target.Value = m_Value;
                target.EraseAmount = m_EraseAmount;
                return target;
            }

            public bool Equals(Right obj)
            {
                bool equal = false;
                if (obj != null)
                {
                    // Value is checked first; a mismatch returns false before EraseAmount is
                    // looked at.
                    if ((m_Value == null && obj.Value != null) ||
                   (m_Value != null && obj.Value == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_Value != null && obj.Value != null) && (!obj.Value.Equals(m_Value)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_EraseAmount == null && obj.EraseAmount != null) ||
                   (m_EraseAmount != null && obj.EraseAmount == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_EraseAmount != null && obj.EraseAmount != null) && (!obj.EraseAmount.Equals(m_EraseAmount)))
                        {
                            equal = false;
                            return equal;
                        }
                    }
                    // Reached only when both fields matched, for example Value null on both sides
                    // and EraseAmount "10" on both.
                    equal = true;
                }
                return equal;
            }
            /// <summary>
            /// Valueを取得、設定します。
            /// </summary>
            public string Value
            {
                get { return m_Value; }
                set { m_Value = value; }
            }
            /// <summary>
            /// EraseAmountを取得、設定します。
            /// </summary>
            public string EraseAmount
            {
                get { return m_EraseAmount; }
                set { m_EraseAmount = value; }
            }
        }
    }
}
