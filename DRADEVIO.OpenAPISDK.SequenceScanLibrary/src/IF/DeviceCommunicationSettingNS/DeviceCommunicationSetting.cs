/*
 * Holds four optional nested settings objects, each null until assigned, and gives them typed XML
 * round-tripping through DataModelsBase, a deep copy and a member-wise comparison. Clone and
 * Equals walk the same four members in the same order: send, receive, function version, then
 * session. A null member is carried over as null by Clone and counts as equal only to another null
 * in Equals. A non-null member is handed to that member type's own Clone or Equals. The properties
 * store and return the caller's references, so a caller that keeps an assigned object sees its
 * later changes here too.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS
{
    public class DeviceCommunicationSetting : DataModelsBase
    {
        /// <summary>
        /// Each of the four members is optional; null means the setting is absent, and Clone and
        /// Equals test every one for null before touching it.
        /// </summary>
        private SendSetting m_SendSetting;
        private ReceiveSetting m_ReceiveSetting;
        private FunctionVersionSetting m_FunctionVersionSetting;
        private SessionSetting m_SessionSetting;

        public DeviceCommunicationSetting()
        {
            this.m_SendSetting = null;
            this.m_ReceiveSetting = null;
            this.m_FunctionVersionSetting = null;
            this.m_SessionSetting = null;
        }

        /// <summary>
        /// The new modifier hides the base method for callers holding this type; the body returns
        /// exactly the string the base produces.
        /// </summary>
        public new String XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Hides the base method to return the concrete type. The cast throws InvalidCastException
        /// if the base yields an object of another type, and a null result passes through as null.
        /// </summary>
        public new DeviceCommunicationSetting XmlDeserialize(String s)
        {
            return (DeviceCommunicationSetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Deep copy: each non-null member is replaced by its own Clone, so later changes to the
        /// copy's nested settings do not reach this instance, and null members stay null.
        /// </summary>
        public DeviceCommunicationSetting Clone()
        {
            DeviceCommunicationSetting buf = new DeviceCommunicationSetting();
            if (this.m_SendSetting != null)
            {
                buf.SendSetting = this.m_SendSetting.Clone();
            }
            if (this.m_ReceiveSetting != null)
            {
                buf.ReceiveSetting = this.m_ReceiveSetting.Clone();
            }
            if (this.m_FunctionVersionSetting != null)
            {
                buf.FunctionVersionSetting = this.m_FunctionVersionSetting.Clone();
            }
            if (this.m_SessionSetting != null)
            {
                buf.SessionSetting = this.m_SessionSetting.Clone();
            }
            return buf;
        }

        /// <summary>
        /// A null argument gives false. For each member, null on one side only is unequal, null on
        /// both is equal, and set on both defers to the member's Equals; the first mismatch returns
        /// false without checking later members.
        /// </summary>
        public bool Equals(DeviceCommunicationSetting obj)
        {
            if (obj != null)
            {
                if ((this.m_SendSetting == null && obj.SendSetting != null)
                        || (this.m_SendSetting != null && obj.SendSetting == null))
                {
                    return false;
                }
                if (this.m_SendSetting != null && obj.SendSetting != null)
                {
                    // Called on the argument's member with this instance's member as parameter, so
                    // the outcome comes from SendSetting's own comparison.
                    if (!obj.SendSetting.Equals(this.m_SendSetting))
                        return false;
                }
                if ((this.m_ReceiveSetting == null && obj.ReceiveSetting != null)
                        || (this.m_ReceiveSetting != null && obj.ReceiveSetting == null))
                {
                    return false;
                }
                if (this.m_ReceiveSetting != null && obj.ReceiveSetting != null)
                {
                    if (!obj.ReceiveSetting.Equals(this.m_ReceiveSetting))
                        return false;
                }
                if ((this.m_FunctionVersionSetting == null && obj.FunctionVersionSetting != null)
                        || (this.m_FunctionVersionSetting != null && obj.FunctionVersionSetting == null))
                {
                    return false;
                }
                if (this.m_FunctionVersionSetting != null && obj.FunctionVersionSetting != null)
                {
                    if (!obj.FunctionVersionSetting.Equals(this.m_FunctionVersionSetting))
                        return false;
                }
                if ((this.m_SessionSetting == null && obj.SessionSetting != null)
                        || (this.m_SessionSetting != null && obj.SessionSetting == null))
                {
                    return false;
                }
                if (this.m_SessionSetting != null && obj.SessionSetting != null)
                {
                    if (!obj.SessionSetting.Equals(this.m_SessionSetting))
                        return false;
                }
                // Reached only when all four members matched under the rule above.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Plain reference store with no copying or validation; only Clone duplicates the nested
        /// object.
        /// </summary>
        public SendSetting SendSetting
        {
            set
            {
                m_SendSetting = value;
            }
            get
            {
                return m_SendSetting;
            }
        }

        public ReceiveSetting ReceiveSetting
        {
            set
            {
                m_ReceiveSetting = value;
            }
            get
            {
                return m_ReceiveSetting;
            }
        }

        public FunctionVersionSetting FunctionVersionSetting
        {
            set
            {
                m_FunctionVersionSetting = value;
            }
            get
            {
                return m_FunctionVersionSetting;
            }
        }

        public SessionSetting SessionSetting
        {
            set
            {
                m_SessionSetting = value;
            }
            get
            {
                return m_SessionSetting;
            }
        }
    }
}
