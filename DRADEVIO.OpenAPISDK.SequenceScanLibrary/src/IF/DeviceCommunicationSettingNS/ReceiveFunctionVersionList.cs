/*
 * Holds an ordered array of FunctionVersion items and provides a per-item copy, an order-sensitive
 * comparison and an append. Clone and Equals walk the array index by index and delegate to each
 * item's own Clone and Equals, so null slots never have a method called on them. Add grows the
 * array by one on each call and returns the new item's index, replacing the array instance; any
 * reference obtained earlier from FunctionVersion still holds the old contents. A never-set (null)
 * array is not equal to an empty one.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Function versions the application receives device requests for.
    /// </summary>
    public class ReceiveFunctionVersionList
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private FunctionVersion[] m_FunctionVersion;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public ReceiveFunctionVersionList()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public ReceiveFunctionVersionList Clone()
        {
            ReceiveFunctionVersionList copied = new ReceiveFunctionVersionList();
            if (m_FunctionVersion != null)
            {
                // The copy gets a new array of the same length; null slots are left null in it
                // rather than cloned.
                copied.FunctionVersion = new FunctionVersion[m_FunctionVersion.Length];
                for (int i = 0; i < m_FunctionVersion.Length; i++)
                {
                    if (m_FunctionVersion[i] != null)
                    {
                        copied.FunctionVersion[i] = m_FunctionVersion[i].Clone();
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
        public bool Equals(ReceiveFunctionVersionList obj)
        {
            if (obj != null)
            {
                // A null array equals only another null array, and an empty array equals only
                // another array of length zero.
                if ((m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                if (m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    if (m_FunctionVersion.Length != obj.FunctionVersion.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < m_FunctionVersion.Length; i++)
                    {
                        // Pairs are checked in index order. A null item matches only a null item,
                        // and non-null items are compared with the item type's own Equals, called
                        // on obj's element.
                        if ((m_FunctionVersion[i] == null && obj.FunctionVersion[i] != null) || (m_FunctionVersion[i] != null && obj.FunctionVersion[i] == null))
                        {
                            return false;
                        }
                        if (m_FunctionVersion[i] != null && obj.FunctionVersion[i] != null && !obj.FunctionVersion[i].Equals(m_FunctionVersion[i]))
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
        /// Adds an item at the end of FunctionVersion.
        /// </summary>
        /// <param name="target">Item to add</param>
        /// <returns>Index of the added item</returns>
        public int Add(FunctionVersion target)
        {
            if (m_FunctionVersion == null)
            {
                // When the array is null, the first Add follows the same path from length 0: a
                // one-element array is built, target goes to index 0 and 0 is returned.
                m_FunctionVersion = new FunctionVersion[0];
            }
            // Existing references are copied into the new array, so the items are shared with the
            // old array rather than cloned; a null target is stored as it is.
            FunctionVersion[] items = new FunctionVersion[m_FunctionVersion.Length + 1];
            m_FunctionVersion.CopyTo(items, 0);
            items[m_FunctionVersion.Length] = target;
            m_FunctionVersion = items;
            return m_FunctionVersion.Length - 1;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// FunctionVersion
        /// </summary>
        [XmlElement("FunctionVersion")]
        public FunctionVersion[] FunctionVersion
        {
            // Because of the XmlElement attribute, XmlSerializer emits each item as a repeated
            // FunctionVersion element directly under the parent, without a wrapping array element.
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
    }
}
