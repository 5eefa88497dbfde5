/*
 * Holds nine independent string values describing device functions, with a public parameterless
 * constructor that leaves them all null and properties that read and write the backing fields
 * directly. Clone builds a fresh instance by passing each field through its property setter.
 * Equals walks the same nine fields in the same order, so a clone compares equal to its source
 * until one side is changed. Neither method looks at the content of a value beyond an ordinal
 * string comparison.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SupportFunctionNS
{
    /// <summary>
    /// Supported device functions, each held as an optional string and never interpreted here.
    /// </summary>
    public class SupportFunction
    {
        /// <summary>
        /// Each backing field starts null and stays null until its setter is called; null is a
        /// valid stored state that Equals treats as different from any string.
        /// </summary>
        private String m_Scan;
        private String m_Print;
        private String m_Copy;
        private String m_Fax;
        private String m_Fax2;
        private String m_SipFax;
        private String m_IFax;
        private String m_IpAddressFax;
        private String m_UsbHostBoard;

        /// <summary>
        /// Nothing is initialised here, so two freshly built instances compare equal, since every
        /// pair of fields is null on both sides.
        /// </summary>
        public SupportFunction()
        {
        }


        /// <summary>
        /// When a new function field is added, it must be added to this copy and to Equals, or
        /// copies and comparisons will quietly ignore it.
        /// </summary>
        public SupportFunction Clone()
        {
            // Going through the properties rather than the fields gives the same result, because
            // the setters only assign.
            SupportFunction res = new SupportFunction();
            res.Scan = this.m_Scan;
            res.Print = this.m_Print;
            res.Copy = this.m_Copy;
            res.Fax = this.m_Fax;
            res.Fax2 = this.m_Fax2;
            res.SipFax = this.m_SipFax;
            res.IFax = this.m_IFax;
            res.IpAddressFax = this.m_IpAddressFax;
            res.UsbHostBoard = this.m_UsbHostBoard;

            return res;
        }

        /// <summary>
        /// All nine fields are compared in order and the first difference returns false; a field
        /// that is null on both sides counts as equal.
        /// </summary>
        public bool Equals(SupportFunction obj)
        {
            // This method overloads rather than overrides object.Equals, so it runs only when the
            // argument is typed as SupportFunction. Calls made through object, such as those from
            // collections, still compare references.
            if (null != obj)
            {
                // Because && binds tighter than ||, this test is true exactly when one side is
                // null and the other is not, for example m_Scan null and obj.Scan "1".
                if (this.m_Scan == null && obj.Scan != null || this.m_Scan != null && obj.Scan == null)
                {
                    return false;
                }
                else if (this.m_Scan != null && null != obj.Scan)
                {
                    // Both sides are non-null here, so the call cannot throw; String.Equals is
                    // ordinal and case-sensitive, so "Yes" and "yes" count as different.
                    if (!obj.Scan.Equals(this.m_Scan))
                    {
                        return false;
                    }
                }

                if (this.m_Print == null && obj.Print != null || this.m_Print != null && obj.Print == null)
                {
                    return false;
                }
                else if (this.m_Print != null && null != obj.Print)
                {
                    if (!obj.Print.Equals(this.m_Print))
                    {
                        return false;
                    }
                }

                if (this.m_Copy == null && obj.Copy != null || this.m_Copy != null && obj.Copy == null)
                {
                    return false;
                }
                else if (this.m_Copy != null && null != obj.Copy)
                {
                    if (!obj.Copy.Equals(this.m_Copy))
                    {
                        return false;
                    }
                }

                if (this.m_Fax == null && obj.Fax != null || this.m_Fax != null && obj.Fax == null)
                {
                    return false;
                }
                else if (this.m_Fax != null && null != obj.Fax)
                {
                    if (!obj.Fax.Equals(this.m_Fax))
                    {
                        return false;
                    }
                }

                if (this.m_Fax2 == null && obj.Fax2 != null || this.m_Fax2 != null && obj.Fax2 == null)
                {
                    return false;
                }
                else if (this.m_Fax2 != null && null != obj.Fax2)
                {
                    if (!obj.Fax2.Equals(this.m_Fax2))
                    {
                        return false;
                    }
                }

                if (this.m_SipFax == null && obj.SipFax != null || this.m_SipFax != null && obj.SipFax == null)
                {
                    return false;
                }
                else if (this.m_SipFax != null && null != obj.SipFax)
                {
                    if (!obj.SipFax.Equals(this.m_SipFax))
                    {
                        return false;
                    }
                }

                if (this.m_IFax == null && obj.IFax != null || this.m_IFax != null && obj.IFax == null)
                {
                    return false;
                }
                else if (this.m_IFax != null && null != obj.IFax)
                {
                    if (!obj.IFax.Equals(this.m_IFax))
                    {
                        return false;
                    }
                }

                if (this.m_IpAddressFax == null && obj.IpAddressFax != null || this.m_IpAddressFax != null && obj.IpAddressFax == null)
                {
                    return false;
                }
                else if (this.m_IpAddressFax != null && null != obj.IpAddressFax)
                {
                    if (!obj.IpAddressFax.Equals(this.m_IpAddressFax))
                    {
                        return false;
                    }
                }

                // A mismatch in this last field still returns false, even after all eight earlier
                // fields have matched.
                if (this.m_UsbHostBoard == null && obj.UsbHostBoard != null || this.m_UsbHostBoard != null && obj.UsbHostBoard == null)
                {
                    return false;
                }
                else if (this.m_UsbHostBoard != null && null != obj.UsbHostBoard)
                {
                    if (!obj.UsbHostBoard.Equals(this.m_UsbHostBoard))
                    {
                        return false;
                    }
                }
                // Reached only when all nine fields matched, each pair being either both null or
                // ordinally equal.
                return true;
            }
            // A null argument always ends here, whatever this instance holds.
            return false;
        }
        /// <summary>
        /// The properties do no validation or trimming; any string, including null, is stored and
        /// returned as given.
        /// </summary>
        public String Scan
        {
            get { return this.m_Scan; }
            set { this.m_Scan = value; }
        }
        public String Print
        {
            get { return this.m_Print; }
            set { this.m_Print = value; }
        }
        public String Copy
        {
            get { return this.m_Copy; }
            set { this.m_Copy = value; }
        }
        public String Fax
        {
            get { return this.m_Fax; }
            set { this.m_Fax = value; }
        }
        public String Fax2
        {
            get { return this.m_Fax2; }
            set { this.m_Fax2 = value; }
        }
        public String SipFax
        {
            get { return this.m_SipFax; }
            set { this.m_SipFax = value; }
        }
        public String IFax
        {
            get { return this.m_IFax; }
            set { this.m_IFax = value; }
        }
        public String IpAddressFax
        {
            get { return this.m_IpAddressFax; }
            set { this.m_IpAddressFax = value; }
        }
        public String UsbHostBoard
        {
            get { return this.m_UsbHostBoard; }
            set { this.m_UsbHostBoard = value; }
        }
    }
}
