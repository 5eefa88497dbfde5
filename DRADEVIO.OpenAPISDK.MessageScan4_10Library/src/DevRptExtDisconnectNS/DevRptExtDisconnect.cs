using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.DevRptExtDisconnectNS
{
    /// <summary>
    /// Representation of a disconnection notification message for disconnecting apps from devices.
    /// </summary>
    public class DevRptExtDisconnect : DataModelsBase
    {
        /// <summary>
        /// Every child element starts as null and stays null until assigned; Clone and Equals both
        /// treat null as a legitimate "element absent" state.
        /// </summary>
        FunctionVersion m_FunctionVersion;
        ApplicationRegistration m_ApplicationRegistration;
        DeviceInformation m_DeviceInformation;
        Session m_Session;

        /// <summary>
        /// Creates an object of DevRptExtDisconnect.
        /// </summary>
        public DevRptExtDisconnect()
        {
            m_FunctionVersion = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_Session = null;
        }

        /// <summary>
        /// Serializes this class object to an XML string.
        /// </summary>
        /// <returns>String of XML created by serialization</returns>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserializes an XML string to this class object.
        /// </summary>
        /// <param name="s">String of XML to deserialize</param>
        /// <returns>This class object</returns>
        public DevRptExtDisconnect XmlDeserialize(string s)
        {
            return (DevRptExtDisconnect)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Creates a deep copy of this class object.
        /// </summary>
        /// <returns>Copy of this class object</returns>
        public DevRptExtDisconnect Clone()
        {
            DevRptExtDisconnect o = new DevRptExtDisconnect();

            if (null != m_FunctionVersion)
            {
                o.FunctionVersion = m_FunctionVersion.Clone();
            }

            if (null != m_ApplicationRegistration)
            {
                o.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }

            if (null != m_DeviceInformation)
            {
                o.DeviceInformation = m_DeviceInformation.Clone();
            }

            if (null != m_Session)
            {
                o.Session = m_Session.Clone();
            }

            return o;
        }

        /// <summary>
        /// Checks equivalency between this class object and another same type of object.
        /// </summary>
        /// <param name="obj">Object being compared</param>
        /// <returns>true:if equal, false:if not equal</returns>
        public bool Equals(DevRptExtDisconnect obj)
        {
            if (null != obj)
            {
                if (null == m_FunctionVersion && null != obj.FunctionVersion ||
                    null != m_FunctionVersion && null == obj.FunctionVersion)
                {
                    return false;
                }
                if (null != m_FunctionVersion && null != obj.FunctionVersion &&
                    !obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    return false;
                }
                if (null == m_ApplicationRegistration && null != obj.ApplicationRegistration ||
                    null != m_ApplicationRegistration && null == obj.ApplicationRegistration)
                {
                    return false;
                }
                if (null != m_ApplicationRegistration && null != obj.ApplicationRegistration &&
                    !obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                {
                    return false;
                }
                if (null == m_DeviceInformation && null != obj.DeviceInformation ||
                    null != m_DeviceInformation && null == obj.DeviceInformation)
                {
                    return false;
                }
                if (null != m_DeviceInformation && null != obj.DeviceInformation &&
                    !obj.DeviceInformation.Equals(m_DeviceInformation))
                {
                    return false;
                }
                if (null == m_Session && null != obj.Session ||
                    null != m_Session && null == obj.Session)
                {
                    return false;
                }
                if (null != m_Session && null != obj.Session &&
                    !obj.Session.Equals(m_Session))
                {
                    return false;
                }
                return true;
            }
            // A null argument is never equal, even to an object whose fields are all null.
            return false;
        }

        /// <summary>
        /// Version information of the API function
        /// Manages the version information of the API function.
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <summary>
        /// ApplicationRegistration element of the API function
        /// Manages Application Registration information of the API function.
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// DeviceInformation element of the API function
        /// Manages Device Information of the API function.
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }

        /// <summary>
        /// Session element of the API function
        /// Manages session identification ID of the API function.
        /// </summary>
        public Session Session
        {
            get { return m_Session; }
            set { m_Session = value; }
        }
    }
}
