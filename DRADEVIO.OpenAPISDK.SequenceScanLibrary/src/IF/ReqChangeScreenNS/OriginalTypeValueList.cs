using System;
using System.Xml.Serialization;
using System.Xml;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// OriginalTypeValueList inner class.
    /// </summary>
    public class OriginalTypeValueList
    {
        /// <summary>
        /// Type of original.
        /// <remarks>1 .. 250 occurrence</remarks>
        /// <remarks>The following values are effective.</remarks>
        /// <remarks>0 :Text / Photo</remarks>
        /// <remarks>1 :Text</remarks>
        /// <remarks>2 :Text / Copy Original</remarks>
        /// <remarks>3 :Text / Letterpress</remarks>
        /// <remarks>4 :Text / Map</remarks>
        /// <remarks>5 :Text / Original Printed Matter</remarks>
        /// <remarks>6 :Printed Picture / Copy Original</remarks>
        /// <remarks>7 :Text / Printed Picture / Copy Original</remarks>
        /// <remarks>8 :Text / Printed Picture</remarks>
        /// <remarks>9 :Text / Engraving</remarks>
        /// <remarks>10 :Text / High Image Quality (fine text and lines)</remarks>
        /// </summary>
        private string[] m_OriginalType;

        /// <summary>
        /// Instance an OriginalTypeValueList object.
        /// </summary>
        public OriginalTypeValueList()
        {
        }

        ///<summary>
        ///Create OriginalTypeValueList instance. (with data)
        ///</summary>
        public OriginalTypeValueList Clone()
        {
            // The clone gets a new array, so later Add or RemoveAt calls stay separate.
            OriginalTypeValueList ret = new OriginalTypeValueList();
            if (m_OriginalType != null)
            {
                // The array keeps the same length and order, including any null entries.
                ret.OriginalType = new String[m_OriginalType.Length];
                for (int i = 0; i < m_OriginalType.Length; ++i)
                {
                    ret.OriginalType[i] = m_OriginalType[i];
                }
            }
            return ret;
        }

        ///<summary>
        ///The method for the same data determination
        ///</summary>
        ///<param name="obj">The object of the comparison party</param>
        public bool Equals(OriginalTypeValueList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array is not equal to an empty one.
                    if (m_OriginalType == null && obj.OriginalType != null ||
                        m_OriginalType != null && obj.OriginalType == null)
                    {
                        return false;
                    }
                    if (m_OriginalType != null && obj.OriginalType != null)
                    {
                        // The order matters, because each entry is the type for one original. For
                        // example, { "0", "1" } differs from { "1", "0" }.
                        if (m_OriginalType.Length != obj.OriginalType.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_OriginalType.Length; ++i)
                        {
                            if (m_OriginalType[i] == null && obj.OriginalType[i] != null ||
                                m_OriginalType[i] != null && obj.OriginalType[i] == null)
                            {
                                return false;
                            }
                            if (m_OriginalType[i] != null && obj.OriginalType[i] != null && !obj.OriginalType[i].Equals(m_OriginalType[i]))
                            {
                                return false;
                            }
                        }
                    }
                }
                else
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

        ///<summary>Add a string array element.</summary>
        ///<param name="target">String element to add.</param>
        ///<returns>Index of new element</returns>
        public int Add(string target)
        {
            // A null array acts as empty, so the first Add returns 0.
            if (m_OriginalType == null)
            {
                m_OriginalType = new String[0];
            }
            // Each Add reallocates one element longer. This class itself sets no cap; the 1 .. 250
            // limit is not enforced here.
            String[] tempList = new String[m_OriginalType.Length + 1];
            for (int i = 0; i < m_OriginalType.Length; ++i)
            {
                if (m_OriginalType[i] != null)
                {
                    tempList[i] = m_OriginalType[i];
                }
            }
            tempList[m_OriginalType.Length] = target;
            m_OriginalType = tempList;
            return m_OriginalType.Length - 1;
        }

        ///<summary>Delete a string array element.</summary>
        ///<param name="target">Index of target array element.</param>
        public void RemoveAt(int target)
        {
            if (m_OriginalType == null)
            {
                return;
            }
            // Out-of-range indexes, including any index on an empty array, return silently.
            if (target < 0 || target >= m_OriginalType.Length)
            {
                return;
            }
            int j = 0;
            // The array shrinks by one. For example, removing index 0 from { "3", "5" } leaves {
            // "5" }.
            string[] tempList = new String[m_OriginalType.Length - 1];
            for (int i = 0; i < m_OriginalType.Length; ++i)
            {
                if (target != i)
                {
                    if (m_OriginalType[i] != null && j < tempList.Length)
                    {
                        tempList[j] = m_OriginalType[i];
                    }
                    // j counts the kept slots, so the entries after the removed index move down by
                    // one.
                    ++j;
                }
            }
            m_OriginalType = tempList;
        }

        /// <summary>
        /// OriginalType array size.
        /// <remarks>This is empty at acquisition.</remarks>
        /// <remarks>When set, the value is invalid </remarks>
        /// <remarks>as the array is free from specifying the size.</remarks>
        /// </summary>
        public string ArraySize
        {
            get
            {
                // No array reports "0".
                if (m_OriginalType == null)
                {
                    return "0";
                }
                return m_OriginalType.Length.ToString();
            }
            set
            {
                // Writes are ignored, because the count is always taken from the array length.
                return;
            }
        }

        /// <summary>
        /// OriginalType property.
        /// </summary>
        [XmlElement("OriginalType")]
        public string[] OriginalType
        {
            get
            {
                return m_OriginalType;
            }
            set
            {
                m_OriginalType = value;
            }
        }
    }
}
