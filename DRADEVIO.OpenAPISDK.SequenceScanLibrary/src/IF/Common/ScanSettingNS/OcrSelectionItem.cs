/*
 * Holds one optional OcrList and gives it a copy and a value comparison. Clone builds a new
 * OcrList through OcrList.Clone, so a clone never shares its OcrList object with the source.
 * Equals leaves the detail comparison to OcrList.Equals.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    public class OcrSelectionItem
    {
        private OcrList m_OcrList;
        public OcrSelectionItem()
        {
            m_OcrList = null;
        }
        public OcrSelectionItem Clone()
        {
            OcrSelectionItem ret = new OcrSelectionItem();
            if (m_OcrList != null)
            {
                ret.OcrList = m_OcrList.Clone();
            }
            return ret;
        }
        /// <summary>
        /// This overload takes the concrete type, so it is picked only when the argument is
        /// statically an OcrSelectionItem; a call through object goes to object.Equals instead.
        /// </summary>
        public bool Equals(OcrSelectionItem obj)
        {
            if (obj == null)
            {
                return false;
            }
            else
            {
                // Exactly one side null means unequal; when both are null, control falls through
                // to the final true, so two items without a list compare equal.
                if ((m_OcrList == null && obj.OcrList != null) ||
                    (m_OcrList != null && obj.OcrList == null))
                {
                    return false;
                }
                if (m_OcrList != null && obj.OcrList != null)
                {
                    // OcrList.Equals compares the lists by their details.
                    if (!obj.OcrList.Equals(m_OcrList))
                    {
                        return false;
                    }
                }
                return true;
            }
        }
        public OcrList OcrList
        {
            get { return m_OcrList; }
            set { m_OcrList = value; }
        }
    }
}
