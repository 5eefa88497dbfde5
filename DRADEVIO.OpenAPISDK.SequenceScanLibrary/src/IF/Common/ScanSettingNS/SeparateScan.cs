/*
 * Holds two strings, Value and Protect. Clone copies both, and Equals compares them in that order.
 * In Equals, a field that is null on both sides counts as equal, and a field null on only one side
 * makes the objects unequal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>SeparateScanクラス</summary>
    public class SeparateScan
    {
        /// <summary>
        /// Starts null, like Protect, until it is set through its property.
        /// </summary>
        private string m_Value;
        private string m_Protect;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SeparateScan()
        {
        }

        /// <summary>
        /// <para>オブジェクトの現在のインスタンスのディープ コピー</para>
        /// </summary>
        /// <returns>オブジェクトの現在のインスタンスのディープ コピー</returns>
        public SeparateScan Clone()
        {
            SeparateScan value = new SeparateScan();
            // Copying the references is enough, because strings are immutable.
            value.Value = this.m_Value;
            value.Protect = this.m_Protect;
            return value;
        }

        /// <summary>
        /// <para>比較したオブジェクトの内容と現在のインスタンスの値が</para>
        /// <para>同じであるかを比較判定する</para>
        /// </summary>
        /// <param name="obj">比較オブジェクト</param>
        /// <returns>確認結果</returns>
        public bool Equals(SeparateScan obj)
        {
            // A null input returns false, whatever this instance holds.
            if (null != obj)
            {
                // If exactly one side is null, the objects differ. If both are null, the check
                // moves on to Protect.
                if ((null == this.m_Value && null != obj.Value) ||
                    (null != this.m_Value && null == obj.Value))
                {
                    return false;
                }
                else if ((null != this.m_Value) &&
                    (null != obj.Value))
                {
                    // Ordinal, case-sensitive comparison: "ON" and "on" differ.
                    if (false == obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }
                if ((null == this.m_Protect && null != obj.Protect) ||
                    (null != this.m_Protect && null == obj.Protect))
                {
                    return false;
                }
                else if ((null != this.m_Protect) &&
                    (null != obj.Protect))
                {
                    if (false == obj.Protect.Equals(this.m_Protect))
                    {
                        return false;
                    }
                }
                // Reached only when Value and Protect both matched.
                return true;
            }
            return false;
        }

        /// <summary>Valueプロパティ</summary>
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }
        /// <summary>Protectプロパティ</summary>
        public string Protect
        {
            get
            {
                return this.m_Protect;
            }
            set
            {
                this.m_Protect = value;
            }
        }
    }
}
