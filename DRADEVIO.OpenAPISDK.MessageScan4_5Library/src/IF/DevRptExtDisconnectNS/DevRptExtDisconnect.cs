/*
 * Holds four optional parts: a function version, an application registration, device information
 * and a session. It is converted to and from XML through the base class's XmlSerialize and
 * XmlDeserialize. Clone copies each present part by calling that part's own Clone, leaving absent
 * parts null. Equals checks the parts in declaration order and returns false at the first one that
 * is present on only one side or compares unequal.
 */
namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtDisconnectNS
{
    /// <summary>
    /// Class that defines the format of the request from the device to the cloud (Scan Server)
    /// </summary>
    public class DevRptExtDisconnect : CommonLibrary.IF.DataModelsBase
    {
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Backing field for ApplicationRegistration; null means the part is absent, and Clone and
        /// Equals test for that before use.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// Backing field for DeviceInformation; handled in Clone and Equals the same way as the
        /// other parts.
        /// </summary>
        private DeviceInformation m_DeviceInformation;

        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS.Session m_Session;

        /// <summary>
        /// Every part starts null, so an instance built and sent without setting any property
        /// carries no parts.
        /// </summary>
        public DevRptExtDisconnect()
        {
            this.m_FunctionVersion = null;
            this.m_ApplicationRegistration = null;
            this.m_DeviceInformation = null;
            this.m_Session = null;
        }

        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Casts whatever the base deserializer returns; a null result stays null, and a different
        /// type raises InvalidCastException.
        /// </summary>
        public DevRptExtDisconnect XmlDeserialize(string s)
        {
            return (DevRptExtDisconnect)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Each non-null part is replaced by its own Clone, so the copy does not share those part
        /// objects with this instance; null parts stay null.
        /// </summary>
        public DevRptExtDisconnect Clone()
        {
            DevRptExtDisconnect DevRptExtDisconnect = new DevRptExtDisconnect();
            if ((this.m_FunctionVersion != null))
            {
                DevRptExtDisconnect.FunctionVersion = m_FunctionVersion.Clone();
            }
            if ((this.m_ApplicationRegistration != null))
            {
                DevRptExtDisconnect.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if ((this.m_DeviceInformation != null))
            {
                DevRptExtDisconnect.DeviceInformation = m_DeviceInformation.Clone();
            }
            if ((this.m_Session != null))
            {
                DevRptExtDisconnect.Session = m_Session.Clone();
            }
            return DevRptExtDisconnect;
        }
        /// <summary>
        /// A null argument gives false. Each of the four parts must be null on both sides or
        /// present on both and equal by that part's Equals. Example: two instances that differ only
        /// in Session are unequal, but only after the first three parts have been compared.
        /// </summary>
        public bool Equals(DevRptExtDisconnect obj)
        {
            if ((obj != null))
            {
                if (((this.m_FunctionVersion == null)
                            && (obj.FunctionVersion != null))
                            || ((this.m_FunctionVersion != null)
                            && (obj.FunctionVersion == null)))
                {
                    return false;
                }
                if ((this.m_FunctionVersion != null)
                            && ((obj.FunctionVersion != null)
                            && (!(obj.FunctionVersion.Equals(this.m_FunctionVersion)))))
                {
                    return false;
                }
                if (((this.m_ApplicationRegistration == null)
                            && (obj.ApplicationRegistration != null))
                            || ((this.m_ApplicationRegistration != null)
                            && (obj.ApplicationRegistration == null)))
                {
                    return false;
                }
                if ((this.m_ApplicationRegistration != null)
                            && ((obj.ApplicationRegistration != null)
                            && (!(obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration)))))
                {
                    return false;
                }
                if (((this.m_DeviceInformation == null)
                            && (obj.DeviceInformation != null))
                            || ((this.m_DeviceInformation != null)
                            && (obj.DeviceInformation == null)))
                {
                    return false;
                }
                if ((this.m_DeviceInformation != null)
                            && ((obj.DeviceInformation != null)
                            && (!(obj.DeviceInformation.Equals(this.m_DeviceInformation)))))
                {
                    return false;
                }
                if (((this.m_Session == null)
                            && (obj.Session != null))
                            || ((this.m_Session != null)
                            && (obj.Session == null)))
                {
                    return false;
                }
                if ((this.m_Session != null)
                            && ((obj.Session != null)
                            && (!(obj.Session.Equals(this.m_Session)))))
                {
                    return false;
                }
                // Reached only when all four parts matched or were null on both sides.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Version of function (container for QUADETOR extension data)
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }
            set
            {
                this.m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// Defines the data of ApplicationRegistration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return this.m_ApplicationRegistration;
            }
            set
            {
                this.m_ApplicationRegistration = value;
            }
        }

        /// <summary>
        /// Defines the data of device information
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            get
            {
                return this.m_DeviceInformation;
            }
            set
            {
                this.m_DeviceInformation = value;
            }
        }

        /// <summary>
        /// Container of session data
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS.Session Session
        {
            get
            {
                return this.m_Session;
            }
            // Stores the given session object itself; later changes to it through another
            // reference show up in this message.
            set
            {
                this.m_Session = value;
            }
        }
    }
}
