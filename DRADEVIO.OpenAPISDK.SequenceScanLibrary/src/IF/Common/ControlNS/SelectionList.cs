using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Selections of a static selection control.
    /// </summary>
    public class SelectionList
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private Selection[] m_Selection;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectionList()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public SelectionList Clone()
        {
            SelectionList copied = new SelectionList();
            if (m_Selection != null)
            {
                copied.Selection = new Selection[m_Selection.Length];
                for (int i = 0; i < m_Selection.Length; i++)
                {
                    if (m_Selection[i] != null)
                    {
                        copied.Selection[i] = m_Selection[i].Clone();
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
        public bool Equals(SelectionList obj)
        {
            if (obj != null)
            {
                if ((m_Selection == null && obj.Selection != null) || (m_Selection != null && obj.Selection == null))
                {
                    return false;
                }
                if (m_Selection != null && obj.Selection != null)
                {
                    if (m_Selection.Length != obj.Selection.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < m_Selection.Length; i++)
                    {
                        if ((m_Selection[i] == null && obj.Selection[i] != null) || (m_Selection[i] != null && obj.Selection[i] == null))
                        {
                            return false;
                        }
                        if (m_Selection[i] != null && obj.Selection[i] != null && !obj.Selection[i].Equals(m_Selection[i]))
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
        /// Adds an item at the end of Selection.
        /// </summary>
        /// <param name="target">Item to add</param>
        /// <returns>Index of the added item</returns>
        public int Add(Selection target)
        {
            if (m_Selection == null)
            {
                m_Selection = new Selection[0];
            }
            Selection[] items = new Selection[m_Selection.Length + 1];
            m_Selection.CopyTo(items, 0);
            items[m_Selection.Length] = target;
            m_Selection = items;
            return m_Selection.Length - 1;
        }

        /// <summary>
        /// Number of items in Selection, as the message carries it
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_Selection == null)
                {
                    return "0";
                }
                return m_Selection.Length.ToString();
            }
            set
            {
            }
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// Selection
        /// </summary>
        [XmlElement("Selection")]
        public Selection[] Selection
        {
            get { return m_Selection; }
            set { m_Selection = value; }
        }
    }
}
