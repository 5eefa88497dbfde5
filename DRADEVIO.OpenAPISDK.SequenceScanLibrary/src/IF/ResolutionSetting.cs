/*
 * Wraps a single resolution string used inside a ScanSetting; Clone copies it and Equals compares
 * it, counting null as equal only to null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF
{
    namespace ReqCloseScreenNS
    {
        /// <summary>
        /// ResolutionSettingクラス
        /// </summary>
        public class ResolutionSetting
        {
            /// <summary>
            /// Null means no value was set, which is the state of a fresh instance.
            /// </summary>
            private string m_Value;

            public ResolutionSetting()
            {
            }

            public ResolutionSetting Clone()
            {
                ResolutionSetting target = new ResolutionSetting();
                // Strings are immutable, so copying the reference already gives an independent
                // copy.
                target.Value = m_Value;
                return target;
            }

            public bool Equals(ResolutionSetting obj)
            {
                bool equal = false;
                if (obj != null)
                {
                    if ((m_Value == null && obj.Value != null) ||
                   (m_Value != null && obj.Value == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        // string.Equals is ordinal and case-sensitive, so "A" and "a" differ. Two
                        // nulls never reach this line and count as equal.
                        if ((m_Value != null && obj.Value != null) && (!obj.Value.Equals(m_Value)))
                        {
                            equal = false;
                            return equal;
                        }
                    }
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
        }
    }
}
