/*
 * Keeps an array of strings that XmlSerializer writes as repeated OriginalType elements. Add and
 * RemoveAt each build a new array instead of resizing, Clone copies the array, and Equals compares
 * it element by element. A null array and an empty one are different states: both give ArraySize
 * "0", but Equals treats them as unequal, and RemoveAt on a one-item list leaves an empty array,
 * not null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    public class OriginalTypeValueList
    {
        /// <summary>
        /// Null until Add or the OriginalType setter assigns it; the getter returns this same
        /// array, so a caller who writes its elements changes the list.
        /// </summary>
        private string[] m_OriginalType;
        public OriginalTypeValueList()
        {
        }
        public OriginalTypeValueList Clone()
        {
            OriginalTypeValueList ret = new OriginalTypeValueList();
            // A new array is built so that element writes on one object do not show in the other;
            // strings are immutable, so copying the references is enough.
            if (m_OriginalType != null)
            {
                ret.OriginalType = new string[m_OriginalType.Length];
                for (int i = 0; i < m_OriginalType.Length; i++)
                {
                    ret.OriginalType[i] = m_OriginalType[i];
                }
            }
            return ret;
        }
        public bool Equals(OriginalTypeValueList obj)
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
                    // Because && binds tighter than ||, this condition means that exactly one side
                    // is null.
                    if (m_OriginalType == null && obj.OriginalType != null ||
                        m_OriginalType != null && obj.OriginalType == null
                    )
                    {
                        return false;
                    }
                    if (m_OriginalType != null && obj.OriginalType != null)
                    {
                        if (m_OriginalType.Length != obj.OriginalType.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_OriginalType.Length; i++)
                        {
                            // A null entry matches only a null entry at the same index; non-null
                            // entries are compared with string.Equals, which is ordinal and
                            // case-sensitive.
                            if (m_OriginalType[i] == null && obj.OriginalType[i] != null ||
                                m_OriginalType[i] != null && obj.OriginalType[i] == null
                            )
                            {
                                return false;
                            }
                            if (m_OriginalType[i] != null && obj.OriginalType[i] != null)
                            {
                                if (!obj.OriginalType[i].Equals(m_OriginalType[i]))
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
        /// Builds a copy one slot longer and stores target last, then returns its index: on a null
        /// list, Add("x") gives ["x"] and returns 0, and the next Add returns 1.
        /// </summary>
        public int Add(string target)
        {
            if (m_OriginalType == null)
            {
                m_OriginalType = new string[0];
            }
            string[] ret = new string[m_OriginalType.Length + 1];
            for (int i = 0; i < m_OriginalType.Length; i++)
            {
                if (m_OriginalType[i] != null)
                {
                    ret[i] = m_OriginalType[i];
                }
            }
            ret[m_OriginalType.Length] = target;
            m_OriginalType = ret;
            return m_OriginalType.Length - 1;
        }
        public void RemoveAt(int target)
        {
            if (m_OriginalType == null)
            {
                return;
            }
            if (target < 0 || m_OriginalType.Length <= target)
            {
                return;
            }
            // n_index moves only on kept entries: for ["a","b","c"] with target 1, "a" lands at 0
            // and "c" at 1, giving ["a","c"]; null entries stay as null slots.
            int n_index = 0;
            string[] n_list = new string[m_OriginalType.Length - 1];
            for (int i = 0; i < m_OriginalType.Length; i++)
            {
                if (target != i)
                {
                    if (m_OriginalType[i] != null && n_index < n_list.Length)
                    {
                        n_list[n_index] = m_OriginalType[i];
                    }
                    n_index++;
                }
            }
            m_OriginalType = n_list;
        }
        /// <summary>
        /// XmlSerializer writes only public properties that have both get and set, so the empty
        /// setter lets the count appear in XML, while any value read back is ignored.
        /// </summary>
        public string ArraySize
        {
            set
            {
                return;
            }
            get
            {
                if (m_OriginalType == null)
                {
                    return "0";
                }
                return m_OriginalType.Length.ToString();
            }
        }
        [XmlElement("OriginalType")]
        public string[] OriginalType
        {
            get { return m_OriginalType; }
            set { m_OriginalType = value; }
        }

    }
}
