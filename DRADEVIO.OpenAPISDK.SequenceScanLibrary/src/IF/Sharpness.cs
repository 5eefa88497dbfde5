/*
 * Wraps the single Value string of the sharpness option in ScanSetting; Clone copies it and Equals
 * compares it.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF
{
    namespace ReqCloseScreenNS
    {
        /// <summary>
        /// Sharpnessクラス
        /// </summary>
        public class Sharpness
        {
            private string m_Value;

            public Sharpness()
            {
            }

            public Sharpness Clone()
            {
                Sharpness target = new Sharpness();
                // Strings are immutable, so the clone does not depend on the source.
                target.Value = m_Value;
                return target;
            }

            public bool Equals(Sharpness obj)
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
                        // Compares ordinally once both sides are non-null, while two nulls fall
                        // through to true.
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
