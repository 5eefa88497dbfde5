/*
 * Holds two optional version strings, Core and DeviceCustomize, and gives them value-style copying
 * and comparison. Equals checks Core before DeviceCustomize and stops at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Two version strings; either may be null.
    /// </summary>
    public class ImplementVersion
    {
        /// <summary>
        /// Both fields start null, and the setters store values with no format check, so any text
        /// is accepted as a version.
        /// </summary>
        private string m_Core;
        private string m_DeviceCustomize;

        public ImplementVersion()
        {
        }

        /// <summary>
        /// Strings are immutable, so copying the references gives an independent copy.
        /// </summary>
        public ImplementVersion Clone()
        {
            ImplementVersion buf = new ImplementVersion();

            buf.Core = this.m_Core;
            buf.DeviceCustomize = this.m_DeviceCustomize;

            return buf;
        }

        /// <summary>
        /// Null only equals null; otherwise the comparison is an ordinal, case-sensitive string
        /// match, so "1.0" and "1.00" differ.
        /// </summary>
        public bool Equals(ImplementVersion obj)
        {
            if (obj != null)
            {
                // Exactly one side null means unequal; this test also keeps the string Equals
                // below from running on null.
                if ((this.m_Core == null && obj.Core != null) || (this.m_Core != null && obj.Core == null))
                {
                    return false;
                }
                if (this.m_Core != null && obj.Core != null)
                {
                    if (!obj.Core.Equals(this.m_Core))
                        return false;
                }
                // Example: Core "1.0" on both sides, with DeviceCustomize null on one side and ""
                // on the other, returns false here because an empty string is not null.
                if ((this.m_DeviceCustomize == null && obj.DeviceCustomize != null) || (this.m_DeviceCustomize != null && obj.DeviceCustomize == null))
                {
                    return false;
                }
                if (this.m_DeviceCustomize != null && obj.DeviceCustomize != null)
                {
                    if (!obj.DeviceCustomize.Equals(this.m_DeviceCustomize))
                        return false;
                }
                // Two fresh instances reach this line, since both of their fields are null.
                return true;
            }
            return false;
        }

        public String Core
        {
            set
            {
                m_Core = value;
            }
            get
            {
                return m_Core;
            }
        }
        public String DeviceCustomize
        {
            set
            {
                m_DeviceCustomize = value;
            }
            get
            {
                return m_DeviceCustomize;
            }
        }
    }
}
