/*
 * Carries a list-type string, a selection list and a value list for this control, with a deep copy
 * and a field-wise equality test. Clone copies the list type directly and clones each list that is
 * present; a missing list stays null. Equals compares list type, selection list and value list in
 * that order and stops at the first mismatch. A field that is null on both sides counts as equal,
 * and the two list comparisons are left to SelectionList and ValueList.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Multiple selection control with a fixed list.
    /// </summary>
    public class StaticMultipleSelectionControl
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_ListType;
        /// <summary>
        /// Both lists are optional. Clone and Equals check each one for null before calling into
        /// it.
        /// </summary>
        private SelectionList m_SelectionList;
        private ValueList m_ValueList;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public StaticMultipleSelectionControl()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public StaticMultipleSelectionControl Clone()
        {
            // The new instance starts with all fields null, and only present lists are cloned into
            // it. Edits to the copy's list objects therefore do not reach the source, as far as
            // each list's Clone copies its own contents.
            StaticMultipleSelectionControl copied = new StaticMultipleSelectionControl();
            copied.ListType = m_ListType;
            if (m_SelectionList != null)
            {
                copied.SelectionList = m_SelectionList.Clone();
            }
            if (m_ValueList != null)
            {
                copied.ValueList = m_ValueList.Clone();
            }
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(StaticMultipleSelectionControl obj)
        {
            // Returns false for a null argument rather than throwing.
            if (obj != null)
            {
                // Null on one side only is an immediate mismatch. For example, ListType "A"
                // against null returns false before either list is examined.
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
                    // The call runs on the argument's list with this instance's list as parameter,
                    // so the other object's SelectionList.Equals settles the result.
                    if (!obj.SelectionList.Equals(m_SelectionList))
                    {
                        return false;
                    }
                }
                if ((m_ValueList == null && obj.ValueList != null) || (m_ValueList != null && obj.ValueList == null))
                {
                    return false;
                }
                else if (m_ValueList != null && obj.ValueList != null)
                {
                    // The value list is compared last, so it is reached only when the list type
                    // and selection list already agree.
                    if (!obj.ValueList.Equals(m_ValueList))
                    {
                        return false;
                    }
                }
                // True only when all three fields matched or were null on both sides.
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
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

        /// <summary>
        /// ValueList
        /// </summary>
        public ValueList ValueList
        {
            get { return m_ValueList; }
            set { m_ValueList = value; }
        }
    }
}
