/*
 * Stores an array of strings that XmlSerializer emits as repeated OutputMethod elements. Every Add
 * or RemoveAt swaps in a freshly built array, Clone duplicates the array, and Equals walks both
 * arrays index by index. ArraySize shows "0" for both a null and an empty array, yet Equals tells
 * these apart, and removing the only entry yields an empty array rather than null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    public class OutputMethodList
    {
        /// <summary>
        /// Stays null until Add runs or the OutputMethod setter assigns an array; the getter
        /// exposes this same array, so edits to its elements alter the list.
        /// </summary>
        private string[] m_OutputMethod;
        public OutputMethodList()
        {
        }
        public OutputMethodList Clone()
        {
            OutputMethodList ret = new OutputMethodList();
            if (m_OutputMethod != null)
            {
                // A separate array keeps the clone independent when elements are replaced on
                // either side; copying the string references is enough because strings cannot
                // change.
                ret.OutputMethod = new string[m_OutputMethod.Length];
                for (int i = 0; i < m_OutputMethod.Length; i++)
                {
                    ret.OutputMethod[i] = m_OutputMethod[i];
                }
            }
            return ret;
        }
        public bool Equals(OutputMethodList obj)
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
                    // && takes precedence over ||, so this condition holds only when one array is
                    // null and the other is not.
                    if (m_OutputMethod == null && obj.OutputMethod != null ||
                        m_OutputMethod != null && obj.OutputMethod == null
                    )
                    {
                        return false;
                    }
                    if (m_OutputMethod != null && obj.OutputMethod != null)
                    {
                        if (m_OutputMethod.Length != obj.OutputMethod.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_OutputMethod.Length; i++)
                        {
                            // Null pairs with null only; otherwise string.Equals decides, ordinal
                            // and case-sensitive, so "A" and "a" differ.
                            if (m_OutputMethod[i] == null && obj.OutputMethod[i] != null ||
                                m_OutputMethod[i] != null && obj.OutputMethod[i] == null
                            )
                            {
                                return false;
                            }
                            if (m_OutputMethod[i] != null && obj.OutputMethod[i] != null)
                            {
                                if (!obj.OutputMethod[i].Equals(m_OutputMethod[i]))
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
        /// Allocates Length + 1 slots, copies the old entries, puts target in the last slot, and
        /// returns that slot's index: with two entries already stored, Add returns 2.
        /// </summary>
        public int Add(string target)
        {
            if (m_OutputMethod == null)
            {
                m_OutputMethod = new string[0];
            }
            string[] ret = new string[m_OutputMethod.Length + 1];
            for (int i = 0; i < m_OutputMethod.Length; i++)
            {
                if (m_OutputMethod[i] != null)
                {
                    ret[i] = m_OutputMethod[i];
                }
            }
            ret[m_OutputMethod.Length] = target;
            m_OutputMethod = ret;
            return m_OutputMethod.Length - 1;
        }
        public void RemoveAt(int target)
        {
            if (m_OutputMethod == null)
            {
                return;
            }
            // Negative or too-large indexes, like a null array, return without any change and
            // without an exception.
            if (target < 0 || m_OutputMethod.Length <= target)
            {
                return;
            }
            // Entries after target shift down one place: removing index 0 from ["p","q"] leaves
            // ["q"]; null entries are not copied, so they stay null in the new array.
            int n_index = 0;
            string[] n_list = new string[m_OutputMethod.Length - 1];
            for (int i = 0; i < m_OutputMethod.Length; i++)
            {
                if (target != i)
                {
                    if (m_OutputMethod[i] != null && n_index < n_list.Length)
                    {
                        n_list[n_index] = m_OutputMethod[i];
                    }
                    n_index++;
                }
            }
            m_OutputMethod = n_list;
        }
        /// <summary>
        /// The property has a setter only because XmlSerializer writes read/write properties; a
        /// deserialized value is dropped, since the getter always derives the count from the array.
        /// </summary>
        public string ArraySize
        {
            set
            {
                return;
            }
            get
            {
                if (m_OutputMethod == null)
                {
                    return "0";
                }
                return m_OutputMethod.Length.ToString();
            }
        }
        [XmlElement("OutputMethod")]
        public string[] OutputMethod
        {
            get { return m_OutputMethod; }
            set { m_OutputMethod = value; }
        }

    }
}
