/*
 * Holds four string options for searchable PDF output: Value, LanguageSelection, AdjustRotation
 * and DocumentNameAutoExtraction. Clone copies all four. Equals requires each pair to be both null
 * or ordinally equal, checks them in declaration order and stops at the first mismatch.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF
{
    namespace ReqCloseScreenNS
    {
        /// <summary>
        /// SearchablePDFクラス
        /// </summary>
        public class SearchablePDF
        {
            /// <summary>
            /// All four fields are strings whose null means unset, and no field is given a default
            /// value.
            /// </summary>
            private string m_Value;
            private string m_LanguageSelection;
            private string m_AdjustRotation;
            private string m_DocumentNameAutoExtraction;

            public SearchablePDF()
            {
            }

            public SearchablePDF Clone()
            {
                // All fields are immutable strings, so this shallow copy is already independent of
                // the source.
                SearchablePDF target = new SearchablePDF();
                target.Value = m_Value;
                target.LanguageSelection = m_LanguageSelection;
                target.AdjustRotation = m_AdjustRotation;
                target.DocumentNameAutoExtraction = m_DocumentNameAutoExtraction;
                return target;
            }

            public bool Equals(SearchablePDF obj)
            {
                // Starts false, so a null obj returns false. Being an overload rather than an
                // override, this method is not used by == or by object.Equals.
                bool equal = false;
                if (obj != null)
                {
                    // Value is checked first; if it differs, the other three fields are never
                    // compared.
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

                    if ((m_LanguageSelection == null && obj.LanguageSelection != null) ||
                   (m_LanguageSelection != null && obj.LanguageSelection == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_LanguageSelection != null && obj.LanguageSelection != null) && (!obj.LanguageSelection.Equals(m_LanguageSelection)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_AdjustRotation == null && obj.AdjustRotation != null) ||
                   (m_AdjustRotation != null && obj.AdjustRotation == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        // String comparison is case-sensitive, so for example "On" and "ON" differ
                        // here.
                        if ((m_AdjustRotation != null && obj.AdjustRotation != null) && (!obj.AdjustRotation.Equals(m_AdjustRotation)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_DocumentNameAutoExtraction == null && obj.DocumentNameAutoExtraction != null) ||
                   (m_DocumentNameAutoExtraction != null && obj.DocumentNameAutoExtraction == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_DocumentNameAutoExtraction != null && obj.DocumentNameAutoExtraction != null) && (!obj.DocumentNameAutoExtraction.Equals(m_DocumentNameAutoExtraction)))
                        {
                            equal = false;
                            return equal;
                        }
                    }
                    // Reached only when all four fields matched; for example, two instances that
                    // are entirely null return true.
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
                // The setters accept any string, including null or empty, with no validation.
                set { m_Value = value; }
            }
            /// <summary>
            /// LanguageSelectionを取得、設定します。
            /// </summary>
            public string LanguageSelection
            {
                get { return m_LanguageSelection; }
                set { m_LanguageSelection = value; }
            }
            /// <summary>
            /// AdjustRotationを取得、設定します。
            /// </summary>
            public string AdjustRotation
            {
                get { return m_AdjustRotation; }
                set { m_AdjustRotation = value; }
            }
            /// <summary>
            /// DocumentNameAutoExtractionを取得、設定します。
            /// </summary>
            public string DocumentNameAutoExtraction
            {
                get { return m_DocumentNameAutoExtraction; }
                set { m_DocumentNameAutoExtraction = value; }
            }
        }
    }
}
