/*
 * Holds a major and minor protocol version as strings. Clone copies both into a new instance, and
 * Equals compares them in order.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS
{
    public class ProtocolVersion
    {
        private String m_Major;
        private String m_Minor;

        public ProtocolVersion()
        {
        }


        public ProtocolVersion Clone()
        {
            ProtocolVersion res = new ProtocolVersion();
            res.Major = this.m_Major;
            res.Minor = this.m_Minor;

            return res;
        }

        public bool Equals(ProtocolVersion obj)
        {
            if (null != obj)
            {
                // Since && binds tighter than ||, this reads as (this null and obj not null) or
                // (this not null and obj null).
                if (this.m_Major == null && obj.Major != null || this.m_Major != null && obj.Major == null)
                {
                    return false;
                }
                else if (this.m_Major != null && null != obj.Major)
                {
                    if (!obj.Major.Equals(this.m_Major))
                    {
                        return false;
                    }
                }

                // Versions compare as strings, not numbers: Major "1" on both sides with Minor "0"
                // against "00" is unequal.
                if (this.m_Minor == null && obj.Minor != null || this.m_Minor != null && obj.Minor == null)
                {
                    return false;
                }
                else if (this.m_Minor != null && null != obj.Minor)
                {
                    if (!obj.Minor.Equals(this.m_Minor))
                    {
                        return false;
                    }
                }
                return true;
            }
            // A null argument always compares unequal.
            return false;
        }
        public String Major
        {
            get { return this.m_Major; }
            set { this.m_Major = value; }
        }
        public String Minor
        {
            get { return this.m_Minor; }
            set { this.m_Minor = value; }
        }
    }
}
