using System;
using System.Xml.Serialization;
using System.Xml;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// OriginalsSettingList inner class.
    /// </summary>
    public class OriginalsSettingList
    {
        /// <summary>
        /// Type of original.
        /// <remarks>1 .. 3 occurrence</remarks>
        /// <remarks>The following values are effective.</remarks>
        /// <remarks>0 :Original which is 3-face opening book or larger</remarks>
        /// <remarks>1 :Staple side of original is left</remarks>
        /// <remarks>2 :Staple side of document is above</remarks>
        /// <remarks>3 :Consecutive scanning of the original output in one sheet</remarks>
        /// <remarks>4 :Original 2-page separation scanning</remarks>
        /// <remarks>5 :Original 4-page separation scanning</remarks>
        /// </summary>
        private string[] m_MixedOriginal;

        /// <summary>
        /// Instance an OriginalsSettingList object.
        /// </summary>
        public OriginalsSettingList()
        {
        }

        ///<summary>
        ///Create OriginalsSettingList instance. (with data)
        ///</summary>
        public OriginalsSettingList Clone()
        {
            // The copy gets its own array, so Add or RemoveAt on one instance leaves the other's
            // array untouched.
            OriginalsSettingList ret = new OriginalsSettingList();
            if (m_MixedOriginal != null)
            {
                // The new array has the same length, so null entries keep their positions.
                ret.MixedOriginal = new String[m_MixedOriginal.Length];
                for (int i = 0; i < m_MixedOriginal.Length; ++i)
                {
                    ret.MixedOriginal[i] = m_MixedOriginal[i];
                }
            }
            return ret;
        }

        ///<summary>
        ///The method for the same data determination
        ///</summary>
        ///<param name="obj">The object of the comparison party</param>
        public bool Equals(OriginalsSettingList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array and an empty array are treated as different. For example, null
                    // versus new string[0] returns false.
                    if (m_MixedOriginal == null && obj.MixedOriginal != null ||
                        m_MixedOriginal != null && obj.MixedOriginal == null)
                    {
                        return false;
                    }
                    if (m_MixedOriginal != null && obj.MixedOriginal != null)
                    {
                        // Arrays of different lengths differ. With equal lengths, the elements are
                        // compared in order, so { "1", "2" } differs from { "2", "1" }.
                        if (m_MixedOriginal.Length != obj.MixedOriginal.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_MixedOriginal.Length; ++i)
                        {
                            if (m_MixedOriginal[i] == null && obj.MixedOriginal[i] != null ||
                                m_MixedOriginal[i] != null && obj.MixedOriginal[i] == null)
                            {
                                return false;
                            }
                            if (m_MixedOriginal[i] != null && obj.MixedOriginal[i] != null && !obj.MixedOriginal[i].Equals(m_MixedOriginal[i]))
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
            // A null array is treated as empty, so the first Add returns index 0.
            if (m_MixedOriginal == null)
            {
                m_MixedOriginal = new String[0];
            }
            // Each Add allocates a new array one element longer. For example, length 2 becomes 3
            // and the call returns 2.
            String[] tempList = new String[m_MixedOriginal.Length + 1];
            for (int i = 0; i < m_MixedOriginal.Length; ++i)
            {
                if (m_MixedOriginal[i] != null)
                {
                    tempList[i] = m_MixedOriginal[i];
                }
            }
            tempList[m_MixedOriginal.Length] = target;
            m_MixedOriginal = tempList;
            return m_MixedOriginal.Length - 1;
        }

        ///<summary>Delete a string array element.</summary>
        ///<param name="target">Index of target array element.</param>
        public void RemoveAt(int target)
        {
            if (m_MixedOriginal == null)
            {
                return;
            }
            // An out-of-range index, or any index on an empty array, is ignored without an
            // exception.
            if (target < 0 || target >= m_MixedOriginal.Length)
            {
                return;
            }
            int j = 0;
            // The array shrinks by one. For example, removing index 1 from { "a", "b", "c" }
            // leaves { "a", "c" }.
            string[] tempList = new String[m_MixedOriginal.Length - 1];
            for (int i = 0; i < m_MixedOriginal.Length; ++i)
            {
                if (target != i)
                {
                    if (m_MixedOriginal[i] != null && j < tempList.Length)
                    {
                        tempList[j] = m_MixedOriginal[i];
                    }
                    // The index j advances for every kept slot, so the elements after the removed
                    // one shift left by exactly one.
                    ++j;
                }
            }
            m_MixedOriginal = tempList;
        }

        /// <summary>
        /// MixedOriginal array size.
        /// <remarks>This is empty at acquisition.</remarks>
        /// <remarks>When set, the value is invalid </remarks>
        /// <remarks>as the array is free from specifying the size.</remarks>
        /// </summary>
        public string ArraySize
        {
            get
            {
                // No array reports "0" instead of failing, so callers can read the size before
                // anything is added.
                if (m_MixedOriginal == null)
                {
                    return "0";
                }
                return m_MixedOriginal.Length.ToString();
            }
            set
            {
                // Assignments are ignored. The size always follows the array itself, which keeps
                // the property writable for serialization.
                return;
            }
        }

        /// <summary>
        /// MixedOriginal property.
        /// </summary>
        [XmlElement("MixedOriginal")]
        public string[] MixedOriginal
        {
            get
            {
                return m_MixedOriginal;
            }
            set
            {
                m_MixedOriginal = value;
            }
        }
    }
}
