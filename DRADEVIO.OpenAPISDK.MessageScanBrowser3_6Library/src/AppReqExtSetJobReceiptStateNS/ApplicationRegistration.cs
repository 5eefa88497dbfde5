/*
 * Carries two string values, ID and No, and lets callers copy an instance with Clone or compare
 * two instances field by field with Equals. Neither method changes the instance it is called on.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS
{
    public class ApplicationRegistration
    {
        private string m_ID;
        private string m_No;

        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Builds the copy through the property setters. The strings are shared, which causes no
        /// problem because strings cannot be changed.
        /// </summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration ret_val = new ApplicationRegistration();
            ret_val.ID = m_ID;
            ret_val.No = m_No;
            return ret_val;
        }

        /// <summary>
        /// Returns false for a null argument. Otherwise both fields must match: two nulls count as
        /// a match, and a null against a value does not.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (m_ID != null && obj.ID != null)
                {
                    // Both sides are non-null here, so the comparison is case-sensitive and
                    // ordinal, and "A" against "a" returns false.
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                if ((m_No == null && obj.No != null) || (m_No != null && obj.No == null))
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
            return false;
        }

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
    }
}
