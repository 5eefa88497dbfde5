/*
 * Carries one Type string for the screen part of a close-screen request; Clone copies it and
 * Equals compares it.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF
{
    namespace ReqCloseScreenNS
    {
        /// <summary>
        /// Screenクラス
        /// </summary>
        public class Screen
        {
            private string m_Type;

            public Screen()
            {
            }

            public Screen Clone()
            {
                Screen target = new Screen();
                // Copying the string reference is enough, since strings are immutable.
                target.Type = m_Type;
                return target;
            }

            public bool Equals(Screen obj)
            {
                bool equal = false;
                if (obj != null)
                {
                    if ((m_Type == null && obj.Type != null) ||
                   (m_Type != null && obj.Type == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        // The comparison is ordinal: two nulls match, null never matches a string,
                        // and "A" differs from "a".
                        if ((m_Type != null && obj.Type != null) && (!obj.Type.Equals(m_Type)))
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
