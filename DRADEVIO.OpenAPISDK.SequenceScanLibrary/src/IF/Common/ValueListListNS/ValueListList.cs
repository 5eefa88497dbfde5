using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS
{
    /// <summary>
    /// Values of the controls of one screen, one ValueList per control.
    /// </summary>
    public class ValueListList
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private ValueList[] m_ValueList;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public ValueListList()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public ValueListList Clone()
        {
            ValueListList copied = new ValueListList();
            if (m_ValueList != null)
            {
                copied.ValueList = new ValueList[m_ValueList.Length];
                for (int i = 0; i < m_ValueList.Length; i++)
                {
                    if (m_ValueList[i] != null)
                    {
                        copied.ValueList[i] = m_ValueList[i].Clone();
                    }
                }
            }
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(ValueListList obj)
        {
            if (obj != null)
            {
                if ((m_ValueList == null && obj.ValueList != null) || (m_ValueList != null && obj.ValueList == null))
                {
                    return false;
                }
                if (m_ValueList != null && obj.ValueList != null)
                {
                    if (m_ValueList.Length != obj.ValueList.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < m_ValueList.Length; i++)
                    {
                        if ((m_ValueList[i] == null && obj.ValueList[i] != null) || (m_ValueList[i] != null && obj.ValueList[i] == null))
                        {
                            return false;
                        }
                        if (m_ValueList[i] != null && obj.ValueList[i] != null && !obj.ValueList[i].Equals(m_ValueList[i]))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds an item at the end of ValueList.
        /// </summary>
        /// <param name="target">Item to add</param>
        /// <returns>Index of the added item</returns>
        public int Add(ValueList target)
        {
            if (m_ValueList == null)
            {
                m_ValueList = new ValueList[0];
            }
            ValueList[] items = new ValueList[m_ValueList.Length + 1];
            m_ValueList.CopyTo(items, 0);
            items[m_ValueList.Length] = target;
            m_ValueList = items;
            return m_ValueList.Length - 1;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// ValueList
        /// </summary>
        [XmlElement("ValueList")]
        public ValueList[] ValueList
        {
            get { return m_ValueList; }
            set { m_ValueList = value; }
        }
    }
}
