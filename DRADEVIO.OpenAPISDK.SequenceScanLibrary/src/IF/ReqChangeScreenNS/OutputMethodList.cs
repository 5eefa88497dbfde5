using System;
using System.Xml.Serialization;
using System.Xml;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// OutputMethodList inner class.
    /// </summary>
    public class OutputMethodList
    {
        /// <summary>
        /// Target format.
        /// <remarks>2 .. 2 occurrence</remarks>
        /// <remarks>The following values are effective.</remarks>
        /// <remarks>0 :Text</remarks>
        /// <remarks>1 :PDF</remarks>
        /// </summary>
        private string[] m_OutputMethod;

        /// <summary>
        /// Instance an OutputMethodList object.
        /// </summary>
        public OutputMethodList()
        {
        }

        ///<summary>
        ///Create OutputMethodList instance. (with data)
        ///</summary>
        public OutputMethodList Clone()
        {
            // The clone owns a separate array of the same length.
            OutputMethodList ret = new OutputMethodList();
            if (m_OutputMethod != null)
            {
                // Null entries are carried over at their positions.
                ret.OutputMethod = new String[m_OutputMethod.Length];
                for (int i = 0; i < m_OutputMethod.Length; ++i)
                {
                    ret.OutputMethod[i] = m_OutputMethod[i];
                }
            }
            return ret;
        }

        ///<summary>
        ///The method for the same data determination
        ///</summary>
        ///<param name="obj">The object of the comparison party</param>
        public bool Equals(OutputMethodList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array differs from an empty one.
                    if (m_OutputMethod == null && obj.OutputMethod != null ||
                        m_OutputMethod != null && obj.OutputMethod == null)
                    {
                        return false;
                    }
                    if (m_OutputMethod != null && obj.OutputMethod != null)
                    {
                        // Arrays of different lengths are unequal, and matching lengths are
                        // compared in order.
                        if (m_OutputMethod.Length != obj.OutputMethod.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_OutputMethod.Length; ++i)
                        {
                            if (m_OutputMethod[i] == null && obj.OutputMethod[i] != null ||
                                m_OutputMethod[i] != null && obj.OutputMethod[i] == null)
                            {
                                return false;
                            }
                            if (m_OutputMethod[i] != null && obj.OutputMethod[i] != null && !obj.OutputMethod[i].Equals(m_OutputMethod[i]))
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
            if (m_OutputMethod == null)
            {
                m_OutputMethod = new String[0];
            }
            // Each Add grows the array by one and reallocates it. The declared 2 .. 2 count is not
            // checked here.
            String[] tempList = new String[m_OutputMethod.Length + 1];
            for (int i = 0; i < m_OutputMethod.Length; ++i)
            {
                if (m_OutputMethod[i] != null)
                {
                    tempList[i] = m_OutputMethod[i];
                }
            }
            tempList[m_OutputMethod.Length] = target;
            m_OutputMethod = tempList;
            return m_OutputMethod.Length - 1;
        }

        ///<summary>Delete a string array element.</summary>
        ///<param name="target">Index of target array element.</param>
        public void RemoveAt(int target)
        {
            if (m_OutputMethod == null)
            {
                return;
            }
            // An invalid index is ignored without any change.
            if (target < 0 || target >= m_OutputMethod.Length)
            {
                return;
            }
            int j = 0;
            // The array is one shorter afterwards. For example, removing index 0 from { "0", "1" }
            // leaves { "1" }.
            string[] tempList = new String[m_OutputMethod.Length - 1];
            for (int i = 0; i < m_OutputMethod.Length; ++i)
            {
                if (target != i)
                {
                    if (m_OutputMethod[i] != null && j < tempList.Length)
                    {
                        tempList[j] = m_OutputMethod[i];
                    }
                    // j moves only for the kept slots, which shifts the later entries left.
                    ++j;
                }
            }
            m_OutputMethod = tempList;
        }

        /// <summary>
        /// OutputMethod array size.
        /// <remarks>This is empty at acquisition.</remarks>
        /// <remarks>When set, the value is invalid </remarks>
        /// <remarks>as the array is free from specifying the size.</remarks>
        /// </summary>
        public string ArraySize
        {
            get
            {
                // No array reports "0".
                if (m_OutputMethod == null)
                {
                    return "0";
                }
                return m_OutputMethod.Length.ToString();
            }
            set
            {
                // Setting the size does nothing, because it is always taken from the array.
                return;
            }
        }

        /// <summary>
        /// OutputMethod property.
        /// </summary>
        [XmlElement("OutputMethod")]
        public string[] OutputMethod
        {
            get
            {
                return m_OutputMethod;
            }
            set
            {
                m_OutputMethod = value;
            }
        }
    }
}
