/*
 * Groups an optional ProtocolVersion and an optional ImplementVersion, each null until assigned.
 * Clone gives an independent copy by calling each member's own Clone. Equals checks the protocol
 * version first, then the implementation version, delegating to their own Equals, so for
 * ImplementVersion the result comes down to exact string matches of its two fields.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS
{
    public class OpenAPIVersion
    {
        private ProtocolVersion m_ProtocolVersion;
        private ImplementVersion m_ImplementVersion;

        public OpenAPIVersion()
        {
            this.m_ProtocolVersion = null;
            this.m_ImplementVersion = null;
        }

        /// <summary>
        /// Null members are left null in the copy rather than created empty, so the copy keeps the
        /// same absent members as the original.
        /// </summary>
        public OpenAPIVersion Clone()
        {
            OpenAPIVersion buf = new OpenAPIVersion();
            if (this.m_ProtocolVersion != null)
            {
                buf.ProtocolVersion = this.m_ProtocolVersion.Clone();
            }
            if (this.m_ImplementVersion != null)
            {
                buf.ImplementVersion = this.m_ImplementVersion.Clone();
            }
            return buf;
        }

        /// <summary>
        /// A null argument gives false; a member that is null on one side only makes the objects
        /// unequal; the first mismatch returns without checking the other member.
        /// </summary>
        public bool Equals(OpenAPIVersion obj)
        {
            if (obj != null)
            {
                if ((this.m_ProtocolVersion == null && obj.ProtocolVersion != null) || (this.m_ProtocolVersion != null && obj.ProtocolVersion == null))
                {
                    return false;
                }
                if (this.m_ProtocolVersion != null && obj.ProtocolVersion != null)
                {
                    if (!obj.ProtocolVersion.Equals(this.m_ProtocolVersion))
                        return false;
                }
                if ((this.m_ImplementVersion == null && obj.ImplementVersion != null) || (this.m_ImplementVersion != null && obj.ImplementVersion == null))
                {
                    return false;
                }
                if (this.m_ImplementVersion != null && obj.ImplementVersion != null)
                {
                    if (!obj.ImplementVersion.Equals(this.m_ImplementVersion))
                        return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stores the caller's reference as is; only Clone produces a separate copy.
        /// </summary>
        public ProtocolVersion ProtocolVersion
        {
            set
            {
                m_ProtocolVersion = value;
            }
            get
            {
                return m_ProtocolVersion;
            }
        }
        public ImplementVersion ImplementVersion
        {
            set
            {
                m_ImplementVersion = value;
            }
            get
            {
                return m_ImplementVersion;
            }
        }
    }
}
