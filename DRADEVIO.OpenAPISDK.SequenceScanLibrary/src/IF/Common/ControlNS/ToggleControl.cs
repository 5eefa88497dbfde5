/*
 * Holds a toggle control's current value and the names of its true and false buttons, with a copy
 * method and an equality test. All three fields are immutable strings, so Clone copies them
 * directly and the copy is independent of the source. Equals compares value, true-button name and
 * false-button name in order, stops at the first mismatch, and counts a field that is null on both
 * sides as equal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Toggle control.
    /// </summary>
    public class ToggleControl
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_Value;
        /// <summary>
        /// Stored as free text; nothing here ties Value to either button name.
        /// </summary>
        private string m_TrueButtonName;
        private string m_FalseButtonName;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public ToggleControl()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public ToggleControl Clone()
        {
            // Plain assignment is enough because every field is a string. Null fields stay null in
            // the copy.
            ToggleControl copied = new ToggleControl();
            copied.Value = m_Value;
            copied.TrueButtonName = m_TrueButtonName;
            copied.FalseButtonName = m_FalseButtonName;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(ToggleControl obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                // Value is text, and it is compared ordinally, so "true" and "True" are unequal.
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
                // One name null and the other set is a mismatch. Both null is treated as equal.
                if ((m_TrueButtonName == null && obj.TrueButtonName != null) || (m_TrueButtonName != null && obj.TrueButtonName == null))
                {
                    return false;
                }
                else if (m_TrueButtonName != null && obj.TrueButtonName != null)
                {
                    if (!obj.TrueButtonName.Equals(m_TrueButtonName))
                    {
                        return false;
                    }
                }
                if ((m_FalseButtonName == null && obj.FalseButtonName != null) || (m_FalseButtonName != null && obj.FalseButtonName == null))
                {
                    return false;
                }
                else if (m_FalseButtonName != null && obj.FalseButtonName != null)
                {
                    // Reached only when value and true-button name already matched.
                    if (!obj.FalseButtonName.Equals(m_FalseButtonName))
                    {
                        return false;
                    }
                }
                // True only when all three strings matched or were null on both sides.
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
        /// TrueButtonName
        /// </summary>
        public string TrueButtonName
        {
            get { return m_TrueButtonName; }
            set { m_TrueButtonName = value; }
        }

        /// <summary>
        /// FalseButtonName
        /// </summary>
        public string FalseButtonName
        {
            get { return m_FalseButtonName; }
            set { m_FalseButtonName = value; }
        }
    }
}
