/*
 * Holds the index, enabled flag and name of one IPP operation as plain strings, with a
 * field-by-field copy and a value comparison. The setters accept any string or null, so Enabled
 * and Index are never turned into a bool or a number here. Clone and Equals cover the same three
 * fields, which keeps a fresh copy equal to its source.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// One IPP operation of the device and whether it is enabled.
    /// </summary>
    public class Operation
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_Index;
        private string m_Enabled;
        private string m_Name;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public Operation()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public Operation Clone()
        {
            // Strings are immutable, so sharing the references still gives a copy whose later
            // changes leave this instance alone.
            Operation copied = new Operation();
            copied.Index = m_Index;
            copied.Enabled = m_Enabled;
            copied.Name = m_Name;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(Operation obj)
        {
            // A null argument returns false; then Index, Enabled and Name are checked in that
            // order, where null on both sides counts as equal and null on one side as unequal.
            if (obj != null)
            {
                // Index is text, so "1" and "01" are unequal even though they read as the same
                // number.
                if ((m_Index == null && obj.Index != null) || (m_Index != null && obj.Index == null))
                {
                    return false;
                }
                else if (m_Index != null && obj.Index != null)
                {
                    if (!obj.Index.Equals(m_Index))
                    {
                        return false;
                    }
                }
                // Enabled is compared as text, not as a truth value: "true" against "True" is
                // unequal because string comparison is ordinal and case-sensitive.
                if ((m_Enabled == null && obj.Enabled != null) || (m_Enabled != null && obj.Enabled == null))
                {
                    return false;
                }
                else if (m_Enabled != null && obj.Enabled != null)
                {
                    if (!obj.Enabled.Equals(m_Enabled))
                    {
                        return false;
                    }
                }
                if ((m_Name == null && obj.Name != null) || (m_Name != null && obj.Name == null))
                {
                    return false;
                }
                else if (m_Name != null && obj.Name != null)
                {
                    if (!obj.Name.Equals(m_Name))
                    {
                        return false;
                    }
                }
                // Only reached when all three fields matched.
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// Index
        /// </summary>
        public string Index
        {
            get { return m_Index; }
            set { m_Index = value; }
        }

        /// <summary>
        /// Enabled
        /// </summary>
        public string Enabled
        {
            // Returns the stored text unchanged; callers that need a bool must convert it
            // themselves.
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
