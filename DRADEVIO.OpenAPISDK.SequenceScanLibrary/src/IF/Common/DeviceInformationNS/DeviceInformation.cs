/*
 * Holds four optional strings describing a device: the device ID, product name, product ID and
 * serial number, each behind a plain get/set property. Clone builds a new instance with the same
 * four values. Strings are immutable, so the copy can be edited without affecting the source.
 * Equals checks the fields in a fixed order and returns false at the first mismatch. It treats two
 * nulls as equal and a null against a value as unequal. No state is shared between instances, and
 * the methods need no call order.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.DeviceInformationNS
{
    /// <summary>
    /// Device information section: the device ID and the product data the device reports.
    /// </summary>
    public class DeviceInformation
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_DeviceID;
        private string m_ProductName;
        private string m_ProductID;
        private string m_SerialNo;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceInformation()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public DeviceInformation Clone()
        {
            // Every field is a string, so copying the references gives an independent object;
            // setting SerialNo on the copy leaves this instance unchanged.
            DeviceInformation copied = new DeviceInformation();
            copied.DeviceID = m_DeviceID;
            copied.ProductName = m_ProductName;
            copied.ProductID = m_ProductID;
            copied.SerialNo = m_SerialNo;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(DeviceInformation obj)
        {
            // A null argument skips to the final return false, so x.Equals(null) is false rather
            // than throwing. This overload runs only when the argument's static type is
            // DeviceInformation; object.Equals still compares references.
            if (obj != null)
            {
                // Exactly one side null is unequal, while both null moves on to the next field, so
                // two freshly constructed instances compare equal.
                if ((m_DeviceID == null && obj.DeviceID != null) || (m_DeviceID != null && obj.DeviceID == null))
                {
                    return false;
                }
                else if (m_DeviceID != null && obj.DeviceID != null)
                {
                    // String.Equals is ordinal and case-sensitive: "AB1" and "ab1" differ, and an
                    // empty string never matches null.
                    if (!obj.DeviceID.Equals(m_DeviceID))
                    {
                        return false;
                    }
                }
                if ((m_ProductName == null && obj.ProductName != null) || (m_ProductName != null && obj.ProductName == null))
                {
                    return false;
                }
                else if (m_ProductName != null && obj.ProductName != null)
                {
                    if (!obj.ProductName.Equals(m_ProductName))
                    {
                        return false;
                    }
                }
                if ((m_ProductID == null && obj.ProductID != null) || (m_ProductID != null && obj.ProductID == null))
                {
                    return false;
                }
                else if (m_ProductID != null && obj.ProductID != null)
                {
                    if (!obj.ProductID.Equals(m_ProductID))
                    {
                        return false;
                    }
                }
                if ((m_SerialNo == null && obj.SerialNo != null) || (m_SerialNo != null && obj.SerialNo == null))
                {
                    return false;
                }
                else if (m_SerialNo != null && obj.SerialNo != null)
                {
                    if (!obj.SerialNo.Equals(m_SerialNo))
                    {
                        return false;
                    }
                }
                // Reached only when all four fields matched under the null rules above.
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// DeviceID
        /// </summary>
        public string DeviceID
        {
            // The setter does no validation, so any string, including empty or null, is stored as
            // given and later compared as is.
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }

        /// <summary>
        /// ProductName
        /// </summary>
        public string ProductName
        {
            get { return m_ProductName; }
            set { m_ProductName = value; }
        }

        /// <summary>
        /// ProductID
        /// </summary>
        public string ProductID
        {
            get { return m_ProductID; }
            set { m_ProductID = value; }
        }

        /// <summary>
        /// SerialNo
        /// </summary>
        public string SerialNo
        {
            get { return m_SerialNo; }
            set { m_SerialNo = value; }
        }
    }
}
