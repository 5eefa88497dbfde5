/*
 * Gathers the print-related lists of a device (interpreters, raw ports, LPR queues, IPP URIs and
 * IPP operations), each as an array of an element type, and marks them for XML serialization.
 * Clone builds a deep copy by calling each element's own Clone, and Equals compares the arrays
 * slot by slot through each element's own Equals, so both rely on every element type supplying
 * those two methods. The five arrays are independent: each may be null, empty or contain null
 * slots, and both methods keep those cases distinct.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Print function section of the device information: interpreters, raw ports, LPR queues, IPP URIs and IPP operations.
    /// </summary>
    public class PrintFunctionInformation
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private InterpreterInfo[] m_InterpreterInfo;
        /// <summary>
        /// All five arrays start null; a null array and an empty array are different states to both
        /// Clone and Equals.
        /// </summary>
        private RawPortInfo[] m_RawPortInfo;
        private Queue[] m_Queue;
        private PrinterUri[] m_PrinterUri;
        private Operation[] m_Operation;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintFunctionInformation()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public PrintFunctionInformation Clone()
        {
            // Every non-null array is rebuilt at the same length with cloned elements, so the copy
            // and this instance share no array or element object.
            PrintFunctionInformation copied = new PrintFunctionInformation();
            // A null array is skipped, leaving the copy's property at its default of null, so null
            // stays null rather than becoming empty.
            if (m_InterpreterInfo != null)
            {
                copied.InterpreterInfo = new InterpreterInfo[m_InterpreterInfo.Length];
                for (int i = 0; i < m_InterpreterInfo.Length; i++)
                {
                    // New array slots start null, so a null element here needs no action and stays
                    // null at the same index in the copy; skipping it also avoids calling Clone on
                    // null. Example: [A, null, B] copies to [A', null, B'].
                    if (m_InterpreterInfo[i] != null)
                    {
                        copied.InterpreterInfo[i] = m_InterpreterInfo[i].Clone();
                    }
                }
            }
            if (m_RawPortInfo != null)
            {
                copied.RawPortInfo = new RawPortInfo[m_RawPortInfo.Length];
                for (int i = 0; i < m_RawPortInfo.Length; i++)
                {
                    if (m_RawPortInfo[i] != null)
                    {
                        copied.RawPortInfo[i] = m_RawPortInfo[i].Clone();
                    }
                }
            }
            if (m_Queue != null)
            {
                copied.Queue = new Queue[m_Queue.Length];
                for (int i = 0; i < m_Queue.Length; i++)
                {
                    if (m_Queue[i] != null)
                    {
                        copied.Queue[i] = m_Queue[i].Clone();
                    }
                }
            }
            if (m_PrinterUri != null)
            {
                copied.PrinterUri = new PrinterUri[m_PrinterUri.Length];
                for (int i = 0; i < m_PrinterUri.Length; i++)
                {
                    if (m_PrinterUri[i] != null)
                    {
                        copied.PrinterUri[i] = m_PrinterUri[i].Clone();
                    }
                }
            }
            if (m_Operation != null)
            {
                copied.Operation = new Operation[m_Operation.Length];
                for (int i = 0; i < m_Operation.Length; i++)
                {
                    if (m_Operation[i] != null)
                    {
                        copied.Operation[i] = m_Operation[i].Clone();
                    }
                }
            }
            // The copy now holds fresh arrays of fresh elements for every non-null list.
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(PrintFunctionInformation obj)
        {
            // A null argument gives false. The lists are then checked in a fixed order
            // (interpreters, raw ports, queues, URIs, operations), and the first difference
            // returns false without checking the rest.
            if (obj != null)
            {
                // Null against non-null is unequal, so a null list and an empty list never match;
                // two null lists pass and the code moves on to the next list.
                if ((m_InterpreterInfo == null && obj.InterpreterInfo != null) || (m_InterpreterInfo != null && obj.InterpreterInfo == null))
                {
                    return false;
                }
                if (m_InterpreterInfo != null && obj.InterpreterInfo != null)
                {
                    // Lengths must match before the slot loop, which also keeps
                    // obj.InterpreterInfo[i] within bounds. Example: 2 interpreters against 3
                    // returns false here.
                    if (m_InterpreterInfo.Length != obj.InterpreterInfo.Length)
                    {
                        return false;
                    }
                    // Slots are compared by index, so order matters: [A, B] against [B, A] is
                    // unequal even though both hold the same elements.
                    for (int i = 0; i < m_InterpreterInfo.Length; i++)
                    {
                        // A null slot matches only a null slot at the same index; two null slots
                        // pass.
                        if ((m_InterpreterInfo[i] == null && obj.InterpreterInfo[i] != null) || (m_InterpreterInfo[i] != null && obj.InterpreterInfo[i] == null))
                        {
                            return false;
                        }
                        // Both slots are non-null here, so the element's own Equals decides; its
                        // field-by-field check is what makes this a value comparison rather than a
                        // reference one.
                        if (m_InterpreterInfo[i] != null && obj.InterpreterInfo[i] != null && !obj.InterpreterInfo[i].Equals(m_InterpreterInfo[i]))
                        {
                            return false;
                        }
                    }
                }
                if ((m_RawPortInfo == null && obj.RawPortInfo != null) || (m_RawPortInfo != null && obj.RawPortInfo == null))
                {
                    return false;
                }
                if (m_RawPortInfo != null && obj.RawPortInfo != null)
                {
                    if (m_RawPortInfo.Length != obj.RawPortInfo.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < m_RawPortInfo.Length; i++)
                    {
                        if ((m_RawPortInfo[i] == null && obj.RawPortInfo[i] != null) || (m_RawPortInfo[i] != null && obj.RawPortInfo[i] == null))
                        {
                            return false;
                        }
                        if (m_RawPortInfo[i] != null && obj.RawPortInfo[i] != null && !obj.RawPortInfo[i].Equals(m_RawPortInfo[i]))
                        {
                            return false;
                        }
                    }
                }
                if ((m_Queue == null && obj.Queue != null) || (m_Queue != null && obj.Queue == null))
                {
                    return false;
                }
                if (m_Queue != null && obj.Queue != null)
                {
                    if (m_Queue.Length != obj.Queue.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < m_Queue.Length; i++)
                    {
                        if ((m_Queue[i] == null && obj.Queue[i] != null) || (m_Queue[i] != null && obj.Queue[i] == null))
                        {
                            return false;
                        }
                        if (m_Queue[i] != null && obj.Queue[i] != null && !obj.Queue[i].Equals(m_Queue[i]))
                        {
                            return false;
                        }
                    }
                }
                if ((m_PrinterUri == null && obj.PrinterUri != null) || (m_PrinterUri != null && obj.PrinterUri == null))
                {
                    return false;
                }
                if (m_PrinterUri != null && obj.PrinterUri != null)
                {
                    if (m_PrinterUri.Length != obj.PrinterUri.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < m_PrinterUri.Length; i++)
                    {
                        if ((m_PrinterUri[i] == null && obj.PrinterUri[i] != null) || (m_PrinterUri[i] != null && obj.PrinterUri[i] == null))
                        {
                            return false;
                        }
                        if (m_PrinterUri[i] != null && obj.PrinterUri[i] != null && !obj.PrinterUri[i].Equals(m_PrinterUri[i]))
                        {
                            return false;
                        }
                    }
                }
                if ((m_Operation == null && obj.Operation != null) || (m_Operation != null && obj.Operation == null))
                {
                    return false;
                }
                if (m_Operation != null && obj.Operation != null)
                {
                    if (m_Operation.Length != obj.Operation.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < m_Operation.Length; i++)
                    {
                        if ((m_Operation[i] == null && obj.Operation[i] != null) || (m_Operation[i] != null && obj.Operation[i] == null))
                        {
                            return false;
                        }
                        if (m_Operation[i] != null && obj.Operation[i] != null && !obj.Operation[i].Equals(m_Operation[i]))
                        {
                            return false;
                        }
                    }
                }
                // Reached only when all five lists passed: each pair was either both null or equal
                // in length with matching slots.
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// InterpreterInfo
        /// </summary>
        [XmlElement("InterpreterInfo")]
        public InterpreterInfo[] InterpreterInfo
        {
            // Because of the XmlElement attribute, XmlSerializer writes each array item as its own
            // InterpreterInfo element directly under the parent, with no wrapper element around
            // the list.
            get { return m_InterpreterInfo; }
            // The getter and setter hand over the array itself, so a caller who changes its slots
            // changes this object; Clone gives an independent copy.
            set { m_InterpreterInfo = value; }
        }

        /// <summary>
        /// RawPortInfo
        /// </summary>
        [XmlElement("RawPortInfo")]
        public RawPortInfo[] RawPortInfo
        {
            get { return m_RawPortInfo; }
            set { m_RawPortInfo = value; }
        }

        /// <summary>
        /// Queue
        /// </summary>
        [XmlElement("Queue")]
        public Queue[] Queue
        {
            get { return m_Queue; }
            set { m_Queue = value; }
        }

        /// <summary>
        /// PrinterUri
        /// </summary>
        [XmlElement("PrinterUri")]
        public PrinterUri[] PrinterUri
        {
            get { return m_PrinterUri; }
            set { m_PrinterUri = value; }
        }

        /// <summary>
        /// Operation
        /// </summary>
        [XmlElement("Operation")]
        public Operation[] Operation
        {
            // Same repeated-element mapping as the other four lists, with Operation as the element
            // name.
            get { return m_Operation; }
            set { m_Operation = value; }
        }
    }
}
