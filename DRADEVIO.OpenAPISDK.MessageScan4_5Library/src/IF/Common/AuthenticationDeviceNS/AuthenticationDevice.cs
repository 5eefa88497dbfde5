/*
 * Describes one authentication device with five strings: Installed, Product, Manufacturer,
 * SerialNum and FwVersion, all null until set. Clone copies each string reference, which gives an
 * independent object because strings are immutable. Equals checks the fields in that order and
 * returns false at the first mismatch. The list classes call both methods to copy and compare
 * their entries.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS
{
    /// <summary>
    /// Authentication device information
    /// </summary>
    public class AuthenticationDevice
    {
        /// <summary>
        /// The constructor assigns nothing, so all five fields start null.
        /// </summary>
        private string m_Installed;
        private string m_Product;
        private string m_Manufacturer;
        private string m_SerialNum;
        private string m_FwVersion;
        /// <summary>
        /// Default constructor
        /// </summary>
        public AuthenticationDevice()
        {
        }

        /// <summary>
        /// Clone
        /// Create a clone of the device information object
        /// </summary>
        /// <returns>Device information clone</returns>
        public AuthenticationDevice Clone()
        {
            AuthenticationDevice obj = new AuthenticationDevice();
            // The properties only read and write these fields, so assigning through them gives the
            // same result as copying the fields directly.
            obj.Installed = this.m_Installed;
            obj.Product = this.m_Product;
            obj.Manufacturer = this.m_Manufacturer;
            obj.SerialNum = this.m_SerialNum;
            obj.FwVersion = this.m_FwVersion;
            return obj;
        }

        /// <summary>
        /// Content of the method comparing the equality of the object / Authentication device information
        /// </summary>
        /// <param name="obj">Authentication device information object to perform equivalence comparison</param>
        /// <returns>The result of equivalence comparison true: Equivalent false: Not equivalent</returns>
        public bool Equals(AuthenticationDevice obj)
        {
            // Each field below follows one rule. Both null matches, and exactly one null fails.
            // Two non-null strings must be equal under string.Equals, which is ordinal and
            // case-sensitive, so "V1.0" and "v1.0" differ.
            if (null != obj)
            {
                if (this.m_Installed == null && obj.Installed != null
                || m_Installed != null && obj.Installed == null)
                {
                    return false;
                }
                else if (this.m_Installed != null && obj.Installed != null
                        && !obj.Installed.Equals(this.m_Installed))
                {
                    return false;
                }


                if (this.m_Product == null && obj.Product != null
                || m_Product != null && obj.Product == null)
                {
                    return false;
                }
                else if (this.m_Product != null && obj.Product != null
                        && !obj.Product.Equals(this.m_Product))
                {
                    return false;
                }


                if (this.m_Manufacturer == null && obj.Manufacturer != null
                || m_Manufacturer != null && obj.Manufacturer == null)
                {
                    return false;
                }
                else if (this.m_Manufacturer != null && obj.Manufacturer != null
                        && !obj.Manufacturer.Equals(this.m_Manufacturer))
                {
                    return false;
                }


                if (this.m_SerialNum == null && obj.SerialNum != null
                || m_SerialNum != null && obj.SerialNum == null)
                {
                    return false;
                }
                else if (this.m_SerialNum != null && obj.SerialNum != null
                        && !obj.SerialNum.Equals(this.m_SerialNum))
                {
                    return false;
                }


                if (this.m_FwVersion == null && obj.FwVersion != null
                || m_FwVersion != null && obj.FwVersion == null)
                {
                    return false;
                }
                else if (this.m_FwVersion != null && obj.FwVersion != null
                        && !obj.FwVersion.Equals(this.m_FwVersion))
                {
                    return false;
                }

                // Reached only when all five fields have matched.
                return true;
            }
            // A null argument is never equal.
            return false;
        }

        /// <summary>
        /// Authentication server
        /// </summary>
        public string Installed
        {
            get { return m_Installed; }
            set { m_Installed = value; }
        }

        /// <summary>
        /// Product name
        /// </summary>
        public string Product
        {
            get { return m_Product; }
            set { m_Product = value; }
        }

        /// <summary>
        /// Manufacturer name
        /// </summary>
        public string Manufacturer
        {
            get { return m_Manufacturer; }
            set { m_Manufacturer = value; }
        }

        /// <summary>
        /// Serial number
        /// </summary>
        public string SerialNum
        {
            get { return m_SerialNum; }
            set { m_SerialNum = value; }
        }

        /// <summary>
        /// Firmware version
        /// </summary>
        public string FwVersion
        {
            get { return m_FwVersion; }
            set { m_FwVersion = value; }
        }

    }
}
