/*
 * Holds an ID and a No string, and lets callers copy and compare them by value. Clone builds a new
 * instance and assigns both strings. Equals treats two instances as equal when each field is
 * either null on both sides or holds the same characters.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartStopPollingNS
{
    public class ApplicationRegistration
    {
        /// <summary>
        /// ID
        /// </summary>
        private String m_ID;
        /// <summary>
        /// No
        /// </summary>
        private String m_No;

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>clone</returns>
        public ApplicationRegistration Clone()
        {
            // Strings are immutable, so assigning the references gives a copy that cannot be
            // changed through the original.
            ApplicationRegistration t = new ApplicationRegistration();
            t.ID = m_ID;
            t.No = m_No;

            return t;
        }

        /// <summary>
        /// Compare with other instance.
        /// </summary>
        /// <param name="obj">instance</param>
        /// <returns>result</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                // A field that is null on exactly one side is a mismatch. Null on both sides
                // counts as a match, so a fresh instance equals another fresh instance.
                if ((m_ID == null && obj.ID != null)
                    || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (m_ID != null && obj.ID != null)
                {
                    // String.Equals compares ordinally and is case-sensitive, so an ID of "a1"
                    // does not match "A1".
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }

                if ((m_No == null && obj.No != null)
                                    || (m_No != null && obj.No == null))
                {
                    return false;
                }
                if (m_No != null && obj.No != null)
                {
                    if (!obj.No.Equals(m_No))
                    {
                        return false;
                    }
                }
                return true;
            }
            // A null argument is never equal, even to an instance whose fields are all null.
            return false;
        }

        /// <summary>
        /// ID
        /// </summary>
        public String ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// No
        /// </summary>
        public String No
        {
            get { return m_No; }
            set { m_No = value; }
        }
    }
}
