/*
 * Holds the settings for the OpenAPI connection, with defaults from the constructor. These cover
 * the log size and path, port, SSL, timeout and proxy, two pairs of user names and passwords,
 * implemented and protocol versions, and a device lock value. All properties are plain get/set
 * pairs with no validation. The passwords are kept as the strings given and are serialized along
 * with the rest of the object.
 */
using System;

namespace DRADEVIO.SortManagerApSetup.DataModels {
    [Serializable]
    public class SetupOpenAPISetting {
        private int m_OpenAPILogMaxSize;
        private string m_OpenAPILogFilePath;
        private int m_OpenAPILogOutputType;
        private int m_Port;
        private bool m_IsSsl;
        private int m_Timeout;
        private bool m_IsProxySetting;
        private string m_ProxyAddress;
        private string m_OpenAPIPassword;
        private string m_OpenAPIUserName;
        /// <summary>
        /// The field names, including ImplementVersion_Coer, are part of the serialized data and
        /// are used as they stand.
        /// </summary>
        private string m_ImplementVersion_Coer;
        private string m_ImplementVersion_DeviceCustomize;
        private int m_ProtocolVersion_Major;
        private int m_ProtocolVersion_Minor;
        private int m_DeviceLock;
        /// <summary>
        /// UserName and UserPassword are separate from OpenAPIUserName and OpenAPIPassword; all
        /// four start as empty strings.
        /// </summary>
        private string m_UserName;
        private string m_UserPassword;

        /// <summary>
        /// m_OpenAPILogOutputType is the only field left unassigned, so it starts at 0; every
        /// string starts as "" rather than null.
        /// </summary>
        public SetupOpenAPISetting() {
            m_OpenAPILogMaxSize = 0;
            m_OpenAPILogFilePath = "";
            // The port 50001 and timeout 4000 are stored as given; this class sets no unit or
            // range for them.
            m_Port = 50001;
            m_IsSsl = false;
            m_Timeout = 4000;
            // Proxy use is off by default and ProxyAddress is empty, so turning the flag on does
            // not supply an address by itself.
            m_IsProxySetting = false;
            m_ProxyAddress = "";
            m_OpenAPIPassword = "";
            m_OpenAPIUserName = "";
            m_ImplementVersion_Coer = "";
            m_ImplementVersion_DeviceCustomize = "";
            // The protocol version starts as 0.0 until it is filled in.
            m_ProtocolVersion_Major = 0;
            m_ProtocolVersion_Minor = 0;
            m_DeviceLock = 0;
            m_UserName = "";
            m_UserPassword = "";
        }

        public int OpenAPILogMaxSize {
            get { return m_OpenAPILogMaxSize; }
            set { m_OpenAPILogMaxSize = value; }
        }

        public string OpenAPILogFilePath {
            get { return m_OpenAPILogFilePath; }
            set { m_OpenAPILogFilePath = value; }
        }

        public int OpenAPILogOutputType {
            get { return m_OpenAPILogOutputType; }
            set { m_OpenAPILogOutputType = value; }
        }

        public int Port {
            get { return m_Port; }
            set { m_Port = value; }
        }

        public bool IsSsl {
            get { return m_IsSsl; }
            set { m_IsSsl = value; }
        }

        public int Timeout {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }

        public bool IsProxySetting {
            get { return m_IsProxySetting; }
            set { m_IsProxySetting = value; }
        }

        public string ProxyAddress {
            get { return m_ProxyAddress; }
            set { m_ProxyAddress = value; }
        }

        public string OpenAPIPassword {
            get { return m_OpenAPIPassword; }
            set { m_OpenAPIPassword = value; }
        }

        public string OpenAPIUserName {
            get { return m_OpenAPIUserName; }
            set { m_OpenAPIUserName = value; }
        }

        public string ImplementVersion_Coer {
            get { return m_ImplementVersion_Coer; }
            set { m_ImplementVersion_Coer = value; }
        }

        public string ImplementVersion_DeviceCustomize {
            get { return m_ImplementVersion_DeviceCustomize; }
            set { m_ImplementVersion_DeviceCustomize = value; }
        }

        public int ProtocolVersion_Major {
            get { return m_ProtocolVersion_Major; }
            set { m_ProtocolVersion_Major = value; }
        }

        public int ProtocolVersion_Minor {
            get { return m_ProtocolVersion_Minor; }
            set { m_ProtocolVersion_Minor = value; }
        }

        public int DeviceLock {
            get { return m_DeviceLock; }
            set { m_DeviceLock = value; }
        }

        public string UserName {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        public string UserPassword {
            get { return m_UserPassword; }
            set { m_UserPassword = value; }
        }
    }
}
