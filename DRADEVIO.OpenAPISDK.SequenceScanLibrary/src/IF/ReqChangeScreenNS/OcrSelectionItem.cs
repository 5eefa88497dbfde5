using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// OcrSelectionItem inner class.
    /// </summary>
    public class OcrSelectionItem
    {
        /// <summary>
        /// OcrList.
        /// <remarks>0 .. 1 occurrence</remarks>
        /// <remarks>List of OCR Careful settings</remarks>
        /// <remarks>Set to variable when selection button is displayed, restore when selected.</remarks>
        /// </summary>
        private OcrList m_OcrList;

        /// <summary>
        /// Instance an OcrSelectionItem object.
        /// </summary>
        public OcrSelectionItem()
        {
            // Starts absent, matching the 0 .. 1 occurrence of the OCR list.
            m_OcrList = null;
        }

        ///<summary>
        ///Create OcrSelectionItem instance. (with data)
        ///</summary>
        public OcrSelectionItem Clone()
        {
            OcrSelectionItem ret = new OcrSelectionItem();
            // The list is copied only when present, so a null list stays null in the clone.
            if (m_OcrList != null)
            {
                ret.OcrList = m_OcrList.Clone();
            }
            return ret;
        }

        ///<summary>
        ///The method for the same data determination
        ///</summary>
        ///<param name="obj">The object of the comparison party</param>
        public bool Equals(OcrSelectionItem obj)
        {
            if (obj != null)
            {
                // If exactly one side has a list, the items differ; if both are null, they count
                // as equal.
                if (m_OcrList == null && obj.OcrList != null ||
                    m_OcrList != null && obj.OcrList == null)
                {
                    return false;
                }
                // This line is reached only when both lists are present, so the Equals call never
                // sees null.
                if (m_OcrList != null && obj.OcrList != null && !obj.OcrList.Equals(m_OcrList))
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// OcrList property.
        /// </summary>
        public OcrList OcrList
        {
            get
            {
                return m_OcrList;
            }
            set
            {
                m_OcrList = value;
            }
        }
    }
}
