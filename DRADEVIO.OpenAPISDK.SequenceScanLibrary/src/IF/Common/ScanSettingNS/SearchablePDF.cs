/*
 * Carries five string settings and an optional SearchablePDFSelectionItem, with a deep Clone and a
 * field-by-field Equals. Clone copies the strings directly. It copies the selection item through
 * SearchablePDFSelectionItem.Clone, which in turn clones the SearchablePDFList beneath it, so the
 * copy shares no array with the source. Equals walks Protect, Value, LanguageSelection,
 * AdjustRotation, DocumentNameAutoExtraction and the selection item in that order, and stops at
 * the first mismatch. A field null on both sides counts as equal; a field null on one side counts
 * as different. The single LanguageSelection string here is kept apart from the LanguageSelection
 * array that SearchablePDFList holds.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>SearchablePDFクラス</summary>
    public class SearchablePDF
    {
        /// <summary>
        /// Like the other string fields, this starts null and is compared by ordinal string
        /// equality in Equals.
        /// </summary>
        private string m_Protect;
        private string m_Value;
        /// <summary>
        /// A single value, independent of the LanguageSelection array reached through
        /// SearchablePDFSelectionItem and SearchablePDFList. Nothing in this class keeps the two in
        /// step.
        /// </summary>
        private string m_LanguageSelection;
        private string m_AdjustRotation;
        private string m_DocumentNameAutoExtraction;
        /// <summary>
        /// An optional nested item. Null means absent and stays null through Clone.
        /// </summary>
        private SearchablePDFSelectionItem m_SearchablePDFSelectionItem;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SearchablePDF()
        {
            m_SearchablePDFSelectionItem = null;
        }

        /// <summary>
        /// <para>オブジェクトの現在のインスタンスのディープ コピー</para>
        /// </summary>
        /// <returns>オブジェクトの現在のインスタンスのディープ コピー</returns>
        public SearchablePDF Clone()
        {
            SearchablePDF value = new SearchablePDF();
            // Strings are copied by reference, which still gives an independent copy because
            // strings are immutable.
            value.Protect = m_Protect;
            value.Value = m_Value;
            value.LanguageSelection = m_LanguageSelection;
            value.AdjustRotation = m_AdjustRotation;
            value.DocumentNameAutoExtraction = m_DocumentNameAutoExtraction;
            // Skipped when null, which leaves the copy's item at the constructor's null.
            if (null != m_SearchablePDFSelectionItem)
            {
                // Goes through SearchablePDFSelectionItem.Clone and then SearchablePDFList.Clone,
                // so the copy gets its own string array.
                value.SearchablePDFSelectionItem = this.m_SearchablePDFSelectionItem.Clone();
            }

            return value;
        }

        /// <summary>
        /// <para>比較したオブジェクトの内容と現在のインスタンスの値が</para>
        /// <para>同じであるかを比較判定する</para>
        /// </summary>
        /// <param name="obj">比較オブジェクト</param>
        /// <returns>確認結果</returns>
        public bool Equals(SearchablePDF obj)
        {
            // A null argument is never equal, even to an instance whose fields are all null.
            if (null != obj)
            {
                // Each of the six blocks below follows the same rule. If exactly one side is null,
                // it returns false. If both are null, it moves on. If both are set, it compares
                // the values.
                if ((null == this.m_Protect && null != obj.Protect) ||
                    (null != this.m_Protect && null == obj.Protect))
                {
                    return false;
                }
                else if ((null != this.m_Protect) &&
                    (null != obj.Protect))
                {
                    // obj's value is the receiver of the call. The comparison is ordinal and
                    // case-sensitive, so "On" and "on" differ.
                    if (false == obj.Protect.Equals(this.m_Protect))
                    {
                        return false;
                    }
                }
                if ((null == this.m_Value && null != obj.Value) ||
                    (null != this.m_Value && null == obj.Value))
                {
                    return false;
                }
                else if ((null != this.m_Value) &&
                    (null != obj.Value))
                {
                    if (false == obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }
                if ((null == this.m_LanguageSelection && null != obj.LanguageSelection) ||
                    (null != this.m_LanguageSelection && null == obj.LanguageSelection))
                {
                    return false;
                }
                else if ((null != this.m_LanguageSelection) &&
                    (null != obj.LanguageSelection))
                {
                    if (false == obj.LanguageSelection.Equals(this.m_LanguageSelection))
                    {
                        return false;
                    }
                }
                if ((null == this.m_AdjustRotation && null != obj.AdjustRotation) ||
                    (null != this.m_AdjustRotation && null == obj.AdjustRotation))
                {
                    return false;
                }
                else if ((null != this.m_AdjustRotation) &&
                    (null != obj.AdjustRotation))
                {
                    if (false == obj.AdjustRotation.Equals(this.m_AdjustRotation))
                    {
                        return false;
                    }
                }
                if ((null == this.m_DocumentNameAutoExtraction && null != obj.DocumentNameAutoExtraction) ||
                    (null != this.m_DocumentNameAutoExtraction && null == obj.DocumentNameAutoExtraction))
                {
                    return false;
                }
                else if ((null != this.m_DocumentNameAutoExtraction) &&
                    (null != obj.DocumentNameAutoExtraction))
                {
                    if (false == obj.DocumentNameAutoExtraction.Equals(this.m_DocumentNameAutoExtraction))
                    {
                        return false;
                    }
                }
                // Compared last. The nested comparison ends in SearchablePDFList.Equals, which
                // checks the array length and then each entry in order.
                if ((null == this.m_SearchablePDFSelectionItem && null != obj.SearchablePDFSelectionItem) ||
                    (null != this.m_SearchablePDFSelectionItem && null == obj.SearchablePDFSelectionItem))
                {
                    return false;
                }
                else if ((null != this.m_SearchablePDFSelectionItem) &&
                  (null != obj.SearchablePDFSelectionItem))
                {
                    if (false == obj.SearchablePDFSelectionItem.Equals(this.m_SearchablePDFSelectionItem))
                    {
                        return false;
                    }
                }
                // Reached only after all six fields matched.
                return true;
            }
            return false;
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
                // The accessors do no validation; any string, null included, is accepted.
                this.m_Protect = value;
            }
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
        /// <summary>LanguageSelectionプロパティ</summary>
        public string LanguageSelection
        {
            get
            {
                return this.m_LanguageSelection;
            }
            set
            {
                this.m_LanguageSelection = value;
            }
        }
        /// <summary>AdjustRotationプロパティ</summary>
        public string AdjustRotation
        {
            get
            {
                return this.m_AdjustRotation;
            }
            set
            {
                this.m_AdjustRotation = value;
            }
        }
        /// <summary>DocumentNameAutoExtractionプロパティ</summary>
        public string DocumentNameAutoExtraction
        {
            get
            {
                return this.m_DocumentNameAutoExtraction;
            }
            set
            {
                this.m_DocumentNameAutoExtraction = value;
            }
        }
        /// <summary>SearchablePDFSelectionItemプロパティ</summary>
        public SearchablePDFSelectionItem SearchablePDFSelectionItem
        {
            get
            {
                return this.m_SearchablePDFSelectionItem;
            }
            set
            {
                // Stores the given reference, so the caller and this object share one item until
                // Clone is used.
                this.m_SearchablePDFSelectionItem = value;
            }
        }
    }
}
