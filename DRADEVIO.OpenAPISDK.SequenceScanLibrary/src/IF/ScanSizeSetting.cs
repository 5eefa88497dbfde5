/*
 * Describes the scan size option with three strings, Value, FixedFormSize and PhotoSize, plus an
 * optional nested CustomSize object. Clone copies the strings and deep-copies CustomSize when it
 * is present. Equals compares all four parts in declaration order with null-aware checks and stops
 * at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF
{
    namespace ReqCloseScreenNS
    {
        /// <summary>
        /// ScanSizeSettingクラス
        /// </summary>
        public class ScanSizeSetting
        {
            private string m_Value;
            private string m_FixedFormSize;
            /// <summary>
            /// The only part that is not a string; Clone and Equals both defer to CustomSize's own
            /// methods for it.
            /// </summary>
            private CustomSize m_CustomSize;
            private string m_PhotoSize;

            public ScanSizeSetting()
            {
                // Only CustomSize is set explicitly, but the string fields default to null as
                // well, so a new instance has all four parts unset.
                m_CustomSize = null;
            }

            public ScanSizeSetting Clone()
            {
                ScanSizeSetting target = new ScanSizeSetting();
                target.Value = m_Value;
                target.FixedFormSize = m_FixedFormSize;
                if (m_CustomSize != null)
                {
                    // Cloned rather than copied by reference, so the copy does not share the
                    // CustomSize object with this instance.
                    target.CustomSize = m_CustomSize.Clone();
                }
                target.PhotoSize = m_PhotoSize;
                return target;
            }

            public bool Equals(ScanSizeSetting obj)
            {
                bool equal = false;
                if (obj != null)
                {
                    // Value is compared first. The string parts use ordinal string.Equals, so case
                    // matters.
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

                    if ((m_FixedFormSize == null && obj.FixedFormSize != null) ||
                   (m_FixedFormSize != null && obj.FixedFormSize == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_FixedFormSize != null && obj.FixedFormSize != null) && (!obj.FixedFormSize.Equals(m_FixedFormSize)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_CustomSize == null && obj.CustomSize != null) ||
                   (m_CustomSize != null && obj.CustomSize == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        // When both sides are present, the argument's CustomSize.Equals decides.
                        if ((m_CustomSize != null && obj.CustomSize != null) && (!obj.CustomSize.Equals(m_CustomSize)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_PhotoSize == null && obj.PhotoSize != null) ||
                   (m_PhotoSize != null && obj.PhotoSize == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_PhotoSize != null && obj.PhotoSize != null) && (!obj.PhotoSize.Equals(m_PhotoSize)))
                        {
                            equal = false;
                            return equal;
                        }
                    }
                    // Example: Value "A" with the other three parts null on both sides gives true.
                    // Changing PhotoSize to "B" on one side fails at the last check.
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
            /// FixedFormSizeを取得、設定します。
            /// </summary>
            public string FixedFormSize
            {
                get { return m_FixedFormSize; }
                set { m_FixedFormSize = value; }
            }
            /// <summary>
            /// CustomSizeを取得、設定します。
            /// </summary>
            public CustomSize CustomSize
            {
                get { return m_CustomSize; }
                // Stores the given reference, so a CustomSize assigned here stays shared with the
                // caller until Clone is used.
                set { m_CustomSize = value; }
            }
            /// <summary>
            /// PhotoSizeを取得、設定します。
            /// </summary>
            public string PhotoSize
            {
                get { return m_PhotoSize; }
                set { m_PhotoSize = value; }
            }
        }
    }
}
