/*
 * Stores a chosen value, a list type and the selection list for a single-choice control, with a
 * deep copy and an equality test. Clone copies the two strings directly and clones the selection
 * list when it is present. Equals compares value, list type and selection list in that order and
 * returns false at the first difference, treating a pair of nulls as equal. The shown code never
 * checks Value against the entries of the selection list.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Single selection control with a fixed list.
    /// </summary>
    public class StaticSelectionControl
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_Value;
        private string m_ListType;
        /// <summary>
        /// Optional; every use below guards against null.
        /// </summary>
        private SelectionList m_SelectionList;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public StaticSelectionControl()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public StaticSelectionControl Clone()
        {
            // Unassigned fields stay null in the copy. Strings are shared, which is harmless
            // because they cannot change.
            StaticSelectionControl copied = new StaticSelectionControl();
            copied.Value = m_Value;
            copied.ListType = m_ListType;
            if (m_SelectionList != null)
            {
                // Cloned rather than shared, so changes to the copy's list object leave the source
                // untouched.
                copied.SelectionList = m_SelectionList.Clone();
            }
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(StaticSelectionControl obj)
        {
            // A null argument gives false.
            if (obj != null)
            {
                // Null on exactly one side is a mismatch. With both set, the comparison is
                // ordinal, so "1" and "1 " differ.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                if ((m_ListType == null && obj.ListType != null) || (m_ListType != null && obj.ListType == null))
                {
                    return false;
                }
                else if (m_ListType != null && obj.ListType != null)
                {
                    if (!obj.ListType.Equals(m_ListType))
                    {
                        return false;
                    }
                }
                if ((m_SelectionList == null && obj.SelectionList != null) || (m_SelectionList != null && obj.SelectionList == null))
                {
                    return false;
                }
                else if (m_SelectionList != null && obj.SelectionList != null)
                {
                    // Delegated to SelectionList.Equals, called on the argument's list.
                    if (!obj.SelectionList.Equals(m_SelectionList))
                    {
                        return false;
                    }
                }
                // Reached only when value, list type and selection list all matched.
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// ListType
        /// </summary>
        public string ListType
        {
            get { return m_ListType; }
            set { m_ListType = value; }
        }

        /// <summary>
        /// SelectionList
        /// </summary>
        public SelectionList SelectionList
        {
            get { return m_SelectionList; }
            set { m_SelectionList = value; }
        }
    }
}
