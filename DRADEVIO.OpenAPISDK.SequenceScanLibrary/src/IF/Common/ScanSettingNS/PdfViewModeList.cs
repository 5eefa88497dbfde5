/*
 * Manages an array of strings that XmlSerializer writes as repeated PdfViewMode elements. Add and
 * RemoveAt replace the array with a newly built one on each call, Clone makes a copy of it, and
 * Equals compares length and then each index. Null and empty arrays both report ArraySize "0", but
 * Equals sees them as different, and RemoveAt on the last entry leaves an empty array.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    public class PdfViewModeList
    {
        /// <summary>
        /// Null until the first Add or a PdfViewMode assignment; the property hands out this array
        /// itself, so element writes by callers change the list.
        /// </summary>
        private string[] m_PdfViewMode;
        public PdfViewModeList()
        {
        }
        public PdfViewModeList Clone()
        {
            PdfViewModeList ret = new PdfViewModeList();
            if (m_PdfViewMode != null)
            {
                // The clone gets its own array, so replacing an element in one object does not
                // affect the other; the strings are shared, which is harmless because they are
                // immutable.
                ret.PdfViewMode = new string[m_PdfViewMode.Length];
                for (int i = 0; i < m_PdfViewMode.Length; i++)
                {
                    ret.PdfViewMode[i] = m_PdfViewMode[i];
                }
            }
            return ret;
        }
        public bool Equals(PdfViewModeList obj)
        {
            if (obj == null)
            {
                return false;
            }
            else
            {
                if (obj == null)
                {
                    return false;
                }
                else
                {
                    // Given operator precedence, this is true exactly when one array is null and
                    // the other is not; both null falls through to the final true.
                    if (m_PdfViewMode == null && obj.PdfViewMode != null ||
                        m_PdfViewMode != null && obj.PdfViewMode == null
                    )
                    {
                        return false;
                    }
                    if (m_PdfViewMode != null && obj.PdfViewMode != null)
                    {
                        if (m_PdfViewMode.Length != obj.PdfViewMode.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_PdfViewMode.Length; i++)
                        {
                            // Entries match only null-to-null or by ordinal, case-sensitive
                            // string.Equals at the same index.
                            if (m_PdfViewMode[i] == null && obj.PdfViewMode[i] != null ||
                                m_PdfViewMode[i] != null && obj.PdfViewMode[i] == null
                            )
                            {
                                return false;
                            }
                            if (m_PdfViewMode[i] != null && obj.PdfViewMode[i] != null)
                            {
                                if (!obj.PdfViewMode[i].Equals(m_PdfViewMode[i]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }

                return true;
            }
        }
        /// <summary>
        /// Grows by one into a new array with target appended, returning its position: an empty
        /// list returns 0 after the first Add, and a list of three returns 3.
        /// </summary>
        public int Add(string target)
        {
            if (m_PdfViewMode == null)
            {
                m_PdfViewMode = new string[0];
            }
            string[] ret = new string[m_PdfViewMode.Length + 1];
            for (int i = 0; i < m_PdfViewMode.Length; i++)
            {
                if (m_PdfViewMode[i] != null)
                {
                    ret[i] = m_PdfViewMode[i];
                }
            }
            ret[m_PdfViewMode.Length] = target;
            m_PdfViewMode = ret;
            return m_PdfViewMode.Length - 1;
        }
        public void RemoveAt(int target)
        {
            if (m_PdfViewMode == null)
            {
                return;
            }
            if (target < 0 || m_PdfViewMode.Length <= target)
            {
                return;
            }
            // Kept entries are packed in order while target is skipped: ["m","n","o"] with target
            // 2 becomes ["m","n"].
            int n_index = 0;
            string[] n_list = new string[m_PdfViewMode.Length - 1];
            for (int i = 0; i < m_PdfViewMode.Length; i++)
            {
                if (target != i)
                {
                    if (m_PdfViewMode[i] != null && n_index < n_list.Length)
                    {
                        n_list[n_index] = m_PdfViewMode[i];
                    }
                    n_index++;
                }
            }
            m_PdfViewMode = n_list;
        }
        /// <summary>
        /// The setter is needed for XmlSerializer to include this read/write property, and it
        /// discards any incoming value.
        /// </summary>
        public string ArraySize
        {
            set
            {
                return;
            }
            get
            {
                if (m_PdfViewMode == null)
                {
                    return "0";
                }
                return m_PdfViewMode.Length.ToString();
            }
        }
        [XmlElement("PdfViewMode")]
        public string[] PdfViewMode
        {
            get { return m_PdfViewMode; }
            set { m_PdfViewMode = value; }
        }

    }
}
