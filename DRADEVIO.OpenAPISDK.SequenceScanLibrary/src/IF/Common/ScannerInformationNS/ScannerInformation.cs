/*
 * Holds two strings, Color and Adf, plus an optional ReadingSize, with a deep Clone and a
 * field-by-field Equals. Clone copies the strings, then copies the ReadingSize through
 * ReadingSize.Clone, which clones its Max and Min in turn. As a result, no nested object is shared
 * with the source. Equals checks Color, Adf and ReadingSize in that order and returns false at the
 * first difference. A field null on both sides counts as equal; a field null on one side counts as
 * different.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScannerInformationNS
{
    /// <summary>ScannerInformationクラス</summary>
    public class ScannerInformation
    {
        private string m_Color;
        private string m_Adf;
        /// <summary>
        /// Null until assigned. Null means absent, for both Clone and Equals.
        /// </summary>
        private ReadingSize m_ReadingSize;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScannerInformation()
        {
            m_ReadingSize = null;
        }

        /// <summary>
        /// <para>オブジェクトの現在のインスタンスのディープ コピー</para>
        /// </summary>
        /// <returns>オブジェクトの現在のインスタンスのディープ コピー</returns>
        public ScannerInformation Clone()
        {
            ScannerInformation value = new ScannerInformation();
            // Strings are shared by reference, which is enough for a copy since they are
            // immutable.
            value.Color = m_Color;
            value.Adf = m_Adf;
            // Skipped when null, so the copy keeps the constructor's null.
            if (null != m_ReadingSize)
            {
                value.ReadingSize = this.m_ReadingSize.Clone();
            }

            return value;
        }

        /// <summary>
        /// <para>比較したオブジェクトの内容と現在のインスタンスの値が</para>
        /// <para>同じであるかを比較判定する</para>
        /// </summary>
        /// <param name="obj">比較オブジェクト</param>
        /// <returns>確認結果</returns>
        public bool Equals(ScannerInformation obj)
        {
            // A null argument always returns false.
            if (null != obj)
            {
                // If exactly one side is null, the objects differ. If both are null, the check
                // moves on to Adf.
                if ((null == this.m_Color && null != obj.Color) ||
                    (null != this.m_Color && null == obj.Color))
                {
                    return false;
                }
                else if ((null != this.m_Color) &&
                    (null != obj.Color))
                {
                    // Ordinal, case-sensitive string comparison.
                    if (false == obj.Color.Equals(this.m_Color))
                    {
                        return false;
                    }
                }
                if ((null == this.m_Adf && null != obj.Adf) ||
                    (null != this.m_Adf && null == obj.Adf))
                {
                    return false;
                }
                else if ((null != this.m_Adf) &&
                    (null != obj.Adf))
                {
                    if (false == obj.Adf.Equals(this.m_Adf))
                    {
                        return false;
                    }
                }
                if ((null == this.m_ReadingSize && null != obj.ReadingSize) ||
                    (null != this.m_ReadingSize && null == obj.ReadingSize))
                {
                    return false;
                }
                else if ((null != this.m_ReadingSize) &&
                    (null != obj.ReadingSize))
                {
                    // Descends through ReadingSize.Equals into Max and Min, each compared field by
                    // field.
                    if (false == obj.ReadingSize.Equals(this.m_ReadingSize))
                    {
                        return false;
                    }
                }
                // Reached only when all three fields matched.
                return true;
            }
            return false;
        }

        /// <summary>Colorプロパティ</summary>
        public string Color
        {
            get
            {
                return this.m_Color;
            }
            set
            {
                this.m_Color = value;
            }
        }
        /// <summary>Adfプロパティ</summary>
        public string Adf
        {
            get
            {
                return this.m_Adf;
            }
            set
            {
                this.m_Adf = value;
            }
        }
        /// <summary>ReadingSizeプロパティ</summary>
        public ReadingSize ReadingSize
        {
            get
            {
                return this.m_ReadingSize;
            }
            set
            {
                // Stores the given reference, so the caller and this object share it until Clone
                // is used.
                this.m_ReadingSize = value;
            }
        }
    }
}
