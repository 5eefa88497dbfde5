using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS
{
    /// <summary>
    /// Selected values of a multiple selection control.
    /// </summary>
    public class ValueList
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string[] m_Value;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public ValueList()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public ValueList Clone()
        {
            ValueList copied = new ValueList();
            if (m_Value != null)
            {
                copied.Value = (string[])m_Value.Clone();
            }
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(ValueList obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    if (m_Value.Length != obj.Value.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < m_Value.Length; i++)
                    {
                        if ((m_Value[i] == null && obj.Value[i] != null) || (m_Value[i] != null && obj.Value[i] == null))
                        {
                            return false;
                        }
                        if (m_Value[i] != null && obj.Value[i] != null && !obj.Value[i].Equals(m_Value[i]))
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
        /// Adds an item at the end of Value.
        /// </summary>
        /// <param name="target">Item to add</param>
        /// <returns>Index of the added item</returns>
        public int Add(string target)
        {
            if (m_Value == null)
            {
                m_Value = new string[0];
            }
            string[] items = new string[m_Value.Length + 1];
            m_Value.CopyTo(items, 0);
            items[m_Value.Length] = target;
            m_Value = items;
            return m_Value.Length - 1;
        }

        /// <summary>
        /// Number of items in Value, as the message carries it
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_Value == null)
                {
                    return "0";
                }
                return m_Value.Length.ToString();
            }
            set
            {
            }
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// Value
        /// </summary>
        [XmlElement("Value")]
        public string[] Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
}
