/*
 * Holds a Value string and a Type string. Clone copies both, and Equals compares them field by
 * field, Value first, with null matching only null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF
{
    namespace ReqCloseScreenNS
    {
        /// <summary>
        /// Signatureクラス
        /// </summary>
        public class Signature
        {
            private string m_Value;
            private string m_Type;

            public Signature()
            {
            }

            public Signature Clone()
            {
                Signature target = new Signature();
                // Both strings are immutable, so copying the references makes an independent
                // Signature.
                target.Value = m_Value;
                target.Type = m_Type;
                return target;
            }

            public bool Equals(Signature obj)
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
                        if ((m_Value != null && obj.Value != null) && (!obj.Value.Equals(m_Value)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    // Reached only if Value matched, so Type then decides the result.
                    if ((m_Type == null && obj.Type != null) ||
                   (m_Type != null && obj.Type == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_Type != null && obj.Type != null) && (!obj.Type.Equals(m_Type)))
                        {
                            equal = false;
                            return equal;
                        }
                    }
                    // Example: Value "A" and Type null on both sides returns true, while Type "B"
                    // on only one side returns false.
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
            /// Typeを取得、設定します。
            /// </summary>
            public string Type
            {
                get { return m_Type; }
                set { m_Type = value; }
            }
        }
    }
}
