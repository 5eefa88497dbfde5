/*
 * Holds a PDF view mode setting as three strings, Protect, Value and ViewMode, plus an optional
 * selection item that wraps a list of view modes. Clone copies the strings and, when the item is
 * present, clones it. That in turn clones its list into a new array, so the copy shares no array
 * with the source. Equals compares the three strings in order and then the selection item, and
 * returns false at the first difference.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// View mode setting with an optional selection item that is cloned and compared deeply.
    /// </summary>
    public class PdfViewModeSetting
    {
        /// <summary>
        /// ViewMode and Value are separate fields with no link enforced between them, so setting
        /// one never changes the other.
        /// </summary>
        private string m_Protect;
        private string m_Value;
        private string m_ViewMode;
        private PdfViewModeSelectionItem m_PdfViewModeSelectionItem;

        /// <summary>
        /// The selection item starts null, so it is absent from the XML until assigned.
        /// </summary>
        public PdfViewModeSetting()
        {
            m_PdfViewModeSelectionItem = null;
        }
        public PdfViewModeSetting Clone()
        {
            PdfViewModeSetting ret = new PdfViewModeSetting();
            // Strings are immutable, so sharing their references keeps the copy independent of the
            // source.
            ret.Protect = m_Protect;
            ret.Value = m_Value;
            ret.ViewMode = m_ViewMode;
            // Copied only when present, so a null item stays null in the clone.
            if (m_PdfViewModeSelectionItem != null)
            {
                ret.PdfViewModeSelectionItem = m_PdfViewModeSelectionItem.Clone();
            }
            return ret;
        }
        /// <summary>
        /// All three strings must match exactly, and then the selection items, which are equal when
        /// both null or when their lists compare equal.
        /// </summary>
        public bool Equals(PdfViewModeSetting obj)
        {
            // This overloads object.Equals instead of overriding it, so a call through an
            // object-typed reference compares references.
            if (obj == null)
            {
                return false;
            }
            else
            {
                // Protect is checked first. If the Protect values differ, the method returns false
                // without reading Value or ViewMode.
                if ((m_Protect == null && obj.Protect != null) ||
                    (m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(m_Protect))
                    {
                        return false;
                    }
                }
                if ((m_Value == null && obj.Value != null) ||
                    (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                if ((m_ViewMode == null && obj.ViewMode != null) ||
                    (m_ViewMode != null && obj.ViewMode == null))
                {
                    return false;
                }
                if (m_ViewMode != null && obj.ViewMode != null)
                {
                    if (!obj.ViewMode.Equals(m_ViewMode))
                    {
                        return false;
                    }
                }
                if ((m_PdfViewModeSelectionItem == null && obj.PdfViewModeSelectionItem != null) ||
                    (m_PdfViewModeSelectionItem != null && obj.PdfViewModeSelectionItem == null))
                {
                    return false;
                }
                if (m_PdfViewModeSelectionItem != null && obj.PdfViewModeSelectionItem != null)
                {
                    // This calls PdfViewModeSelectionItem.Equals, which compares the list entries
                    // one by one in order, so lists ["A","B"] and ["B","A"] make the settings
                    // unequal.
                    if (!obj.PdfViewModeSelectionItem.Equals(m_PdfViewModeSelectionItem))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public string Protect
        {
            set { m_Protect = value; }
            get { return this.m_Protect; }
        }
        public string Value
        {
            set { m_Value = value; }
            get { return this.m_Value; }
        }
        public string ViewMode
        {
            set { m_ViewMode = value; }
            get { return this.m_ViewMode; }
        }
        /// <summary>
        /// The getter returns the stored item itself, so editing its list through this property
        /// changes this instance. Call Clone first to get an independent copy.
        /// </summary>
        public PdfViewModeSelectionItem PdfViewModeSelectionItem
        {
            get { return m_PdfViewModeSelectionItem; }
            set { m_PdfViewModeSelectionItem = value; }
        }
    }

}
