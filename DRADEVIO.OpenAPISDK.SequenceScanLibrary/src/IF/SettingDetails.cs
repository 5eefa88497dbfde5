/*
 * Holds four strings for mixed, thin-paper, Z-folded and long originals. Clone copies each string.
 * Equals checks them in that order, with null matching only null and non-null values compared
 * ordinally, and returns false at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF
{
    namespace ReqCloseScreenNS
    {
        /// <summary>
        /// SettingDetailsクラス
        /// </summary>
        public class SettingDetails
        {
            /// <summary>
            /// Each field is a string with null meaning unset, and the class applies no range or
            /// format checks to them.
            /// </summary>
            private string m_MixedOriginal;
            private string m_ThinPaperOriginal;
            private string m_ZFoldedOriginal;
            private string m_LongOriginal;

            public SettingDetails()
            {
            }

            public SettingDetails Clone()
            {
                // A shallow copy is enough here: strings are immutable, so the source and the copy
                // cannot affect each other.
                SettingDetails target = new SettingDetails();
                target.MixedOriginal = m_MixedOriginal;
                target.ThinPaperOriginal = m_ThinPaperOriginal;
                target.ZFoldedOriginal = m_ZFoldedOriginal;
                target.LongOriginal = m_LongOriginal;
                return target;
            }

            public bool Equals(SettingDetails obj)
            {
                // Starts false, so Equals(null) returns false without reading any field.
                bool equal = false;
                if (obj != null)
                {
                    // MixedOriginal is checked first, and a null on exactly one side fails at
                    // once.
                    if ((m_MixedOriginal == null && obj.MixedOriginal != null) ||
                   (m_MixedOriginal != null && obj.MixedOriginal == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_MixedOriginal != null && obj.MixedOriginal != null) && (!obj.MixedOriginal.Equals(m_MixedOriginal)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_ThinPaperOriginal == null && obj.ThinPaperOriginal != null) ||
                   (m_ThinPaperOriginal != null && obj.ThinPaperOriginal == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_ThinPaperOriginal != null && obj.ThinPaperOriginal != null) && (!obj.ThinPaperOriginal.Equals(m_ThinPaperOriginal)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_ZFoldedOriginal == null && obj.ZFoldedOriginal != null) ||
                   (m_ZFoldedOriginal != null && obj.ZFoldedOriginal == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        // Example: ZFoldedOriginal "A" against "a" fails here, because
                        // string.Equals is case-sensitive.
                        if ((m_ZFoldedOriginal != null && obj.ZFoldedOriginal != null) && (!obj.ZFoldedOriginal.Equals(m_ZFoldedOriginal)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_LongOriginal == null && obj.LongOriginal != null) ||
                   (m_LongOriginal != null && obj.LongOriginal == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_LongOriginal != null && obj.LongOriginal != null) && (!obj.LongOriginal.Equals(m_LongOriginal)))
                        {
                            equal = false;
                            return equal;
                        }
                    }
                    // Reached only when all four fields matched.
                    equal = true;
                }
                return equal;
            }
            /// <summary>
            /// MixedOriginalを取得、設定します。
            /// </summary>
            public string MixedOriginal
            {
                get { return m_MixedOriginal; }
                // The setters store any string, null included, without checking it.
                set { m_MixedOriginal = value; }
            }
            /// <summary>
            /// ThinPaperOriginalを取得、設定します。
            /// </summary>
            public string ThinPaperOriginal
            {
                get { return m_ThinPaperOriginal; }
                set { m_ThinPaperOriginal = value; }
            }
            /// <summary>
            /// ZFoldedOriginalを取得、設定します。
            /// </summary>
            public string ZFoldedOriginal
            {
                get { return m_ZFoldedOriginal; }
                set { m_ZFoldedOriginal = value; }
            }
            /// <summary>
            /// LongOriginalを取得、設定します。
            /// </summary>
            public string LongOriginal
            {
                get { return m_LongOriginal; }
                set { m_LongOriginal = value; }
            }
        }
    }
}
