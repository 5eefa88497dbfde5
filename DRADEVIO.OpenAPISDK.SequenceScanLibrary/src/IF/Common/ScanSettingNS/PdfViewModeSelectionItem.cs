/*
 * Holds one optional PdfViewModeList and provides copying and value comparison for it. Clone calls
 * PdfViewModeList.Clone, so the copy gets its own array of modes, and Equals hands the array
 * comparison to PdfViewModeList.Equals once both sides are known to have a list.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    public class PdfViewModeSelectionItem
    {
        private PdfViewModeList m_PdfViewModeList;
        public PdfViewModeSelectionItem()
        {
            // A null list means that no modes are set; Equals treats two such items as equal, and
            // Clone leaves the copy's list null.
            m_PdfViewModeList = null;
        }
        public PdfViewModeSelectionItem Clone()
        {
            PdfViewModeSelectionItem ret = new PdfViewModeSelectionItem();
            if (m_PdfViewModeList != null)
            {
                ret.PdfViewModeList = m_PdfViewModeList.Clone();
            }
            return ret;
        }
        public bool Equals(PdfViewModeSelectionItem obj)
        {
            if (obj == null)
            {
                return false;
            }
            else
            {
                // If only one item has a list, the items differ; when neither has one, control
                // reaches the final true.
                if ((m_PdfViewModeList == null && obj.PdfViewModeList != null) ||
                    (m_PdfViewModeList != null && obj.PdfViewModeList == null))
                {
                    return false;
                }
                if (m_PdfViewModeList != null && obj.PdfViewModeList != null)
                {
                    // Equal lists need the same length and matching entries in the same order, so
                    // ["a","b"] and ["b","a"] are unequal.
                    if (!obj.PdfViewModeList.Equals(m_PdfViewModeList))
                    {
                        return false;
                    }
                }
                return true;
            }
        }
        public PdfViewModeList PdfViewModeList
        {
            get { return m_PdfViewModeList; }
            set { m_PdfViewModeList = value; }
        }
    }
}
