/*
 * Describes how to communicate with a device as a tree of setting objects rooted at
 * DeviceCommunicationSetting, which DataModelsBase turns into XML and back. The root holds three
 * optional parts. SendSetting holds the port, SSL flag, certificate file, timeout and protocol
 * type, plus optional sub-objects for API version, authentication and proxy, while
 * FunctionVersionSetting wraps one FunctionVersion. Every class offers Clone, which copies nested
 * parts through their own Clone, and a typed Equals, which checks whether a part is present before
 * comparing its contents. Null marks an absent part throughout.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Root of the tree. Its three parts start as null and are set through the properties.
    /// </summary>
    public class DeviceCommunicationSetting : DataModelsBase
    {
        private SendSetting m_SendSetting;
        private FunctionVersionSetting m_FunctionVersionSetting;
        private DeviceLoginSetting m_DeviceLoginSetting;
        public DeviceCommunicationSetting()
        {
            this.m_SendSetting = null;
            this.m_FunctionVersionSetting = null;
            this.m_DeviceLoginSetting = null;
        }
        /// <summary>
        /// Returns whatever DataModelsBase.XmlSerialize produces for this object.
        /// </summary>
        public String XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Works on an existing instance and returns a new object from the base class. The cast
        /// throws InvalidCastException if the base yields any other type.
        /// </summary>
        public DeviceCommunicationSetting XmlDeserialize(String s)
        {
            return (DeviceCommunicationSetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Each present part goes through its own Clone, and SendSetting and FunctionVersionSetting
        /// recurse further down, so settings changed on the copy's SendSetting do not show in the
        /// original. Absent parts stay null.
        /// </summary>
        public DeviceCommunicationSetting Clone()
        {
            DeviceCommunicationSetting res = new DeviceCommunicationSetting();
            if (null != this.m_SendSetting)
            {
                res.SendSetting = this.m_SendSetting.Clone();
            }
            if (null != this.m_FunctionVersionSetting)
            {
                res.FunctionVersionSetting = this.m_FunctionVersionSetting.Clone();
            }
            if (null != this.m_DeviceLoginSetting)
            {
                res.DeviceLoginSetting = this.m_DeviceLoginSetting.Clone();
            }

            return res;
        }

        /// <summary>
        /// Checks each part first for presence and then for content, returning false at the first
        /// mismatch. Two roots whose parts are all null are equal.
        /// </summary>
        public bool Equals(DeviceCommunicationSetting obj)
        {
            if (null != obj)
            {
                if (this.m_SendSetting == null && obj.SendSetting != null || this.m_SendSetting != null && obj.SendSetting == null)
                {
                    return false;
                }
                else if (this.m_SendSetting != null && null != obj.SendSetting)
                {
                    // SendSetting.Equals goes on to compare the port, SSL flag, certificate file,
                    // timeout, the three sub-objects and the protocol type.
                    if (!obj.SendSetting.Equals(this.m_SendSetting))
                    {
                        return false;
                    }
                }
                

                if (this.m_FunctionVersionSetting == null && obj.FunctionVersionSetting != null || this.m_FunctionVersionSetting != null && obj.FunctionVersionSetting == null)
                {
                    return false;
                }
                else if (this.m_FunctionVersionSetting != null && null != obj.FunctionVersionSetting)
                {
                    // Recurses into FunctionVersionSetting.Equals, which compares the wrapped
                    // FunctionVersion.
                    if (!obj.FunctionVersionSetting.Equals(this.m_FunctionVersionSetting))
                    {
                        return false;
                    }
                }


                if (this.m_DeviceLoginSetting == null && obj.DeviceLoginSetting != null || this.m_DeviceLoginSetting != null && obj.DeviceLoginSetting == null)
                {
                    return false;
                }
                else if (this.m_DeviceLoginSetting != null && null != obj.DeviceLoginSetting)
                {
                    if (!obj.DeviceLoginSetting.Equals(this.m_DeviceLoginSetting))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// The setters store the reference passed in, so a caller that keeps the object can still
        /// change it through this root; Clone gives an independent copy.
        /// </summary>
        public SendSetting SendSetting
        {
            get { return this.m_SendSetting; }
            set { this.m_SendSetting = value; }
        }

        public FunctionVersionSetting FunctionVersionSetting
        {
            get { return this.m_FunctionVersionSetting; }
            set { this.m_FunctionVersionSetting = value; }
        }

        public DeviceLoginSetting DeviceLoginSetting
        {
            get { return this.m_DeviceLoginSetting; }
            set { this.m_DeviceLoginSetting = value; }
        }
    }
    /// <summary>
    /// Adds one level to the tree, holding an optional FunctionVersion.
    /// </summary>
    public class FunctionVersionSetting
    {
        private FunctionVersion m_FunctionVersion;

        public FunctionVersionSetting()
        {
            this.m_FunctionVersion = null;
        }


        /// <summary>
        /// Copies the FunctionVersion through its own Clone when it is present; otherwise the copy
        /// keeps the null from its constructor.
        /// </summary>
        public FunctionVersionSetting Clone()
        {
            FunctionVersionSetting res = new FunctionVersionSetting();
            if (null != this.m_FunctionVersion)
            {
                res.FunctionVersion = this.m_FunctionVersion.Clone();
            }

            return res;
        }

        /// <summary>
        /// A null FunctionVersion on both sides is equal, and presence on one side only is not.
        /// Otherwise FunctionVersion.Equals decides.
        /// </summary>
        public bool Equals(FunctionVersionSetting obj)
        {
            if (null != obj)
            {

                if (this.m_FunctionVersion == null && obj.FunctionVersion != null || this.m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                else if (this.m_FunctionVersion != null && null != obj.FunctionVersion)
                {
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        public FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }
    }
    /// <summary>
    /// Two version values kept as text, so "1.0" and "1.00" are different values and no numeric
    /// order exists here.
    /// </summary>
    public class ImplementVersion
    {
        private String m_Core;
        private String m_DeviceCustomize;

        public ImplementVersion()
        {
        }


        public ImplementVersion Clone()
        {
            ImplementVersion res = new ImplementVersion();
            res.Core = this.m_Core;
            res.DeviceCustomize = this.m_DeviceCustomize;

            return res;
        }


        /// <summary>
        /// Both null is a match, one null is a mismatch, and two values are compared ordinally.
        /// </summary>
        public bool Equals(ImplementVersion obj)
        {
            if (null != obj)
            {
                if (this.m_Core == null && obj.Core != null || this.m_Core != null && obj.Core == null)
                {
                    return false;
                }
                else if (this.m_Core != null && null != obj.Core)
                {
                    if (!obj.Core.Equals(this.m_Core))
                    {
                        return false;
                    }
                }

                if (this.m_DeviceCustomize == null && obj.DeviceCustomize != null || this.m_DeviceCustomize != null && obj.DeviceCustomize == null)
                {
                    return false;
                }
                else if (this.m_DeviceCustomize != null && null != obj.DeviceCustomize)
                {
                    if (!obj.DeviceCustomize.Equals(this.m_DeviceCustomize))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        public String Core
        {
            get { return this.m_Core; }
            set { this.m_Core = value; }
        }
        public String DeviceCustomize
        {
            get { return this.m_DeviceCustomize; }
            set { this.m_DeviceCustomize = value; }
        }

    }
    /// <summary>
    /// User name and password for the API, held as plain strings.
    /// </summary>
    public class OpenAPIAuthentication
    {
        private String m_UserName;
        private String m_Password;

        public OpenAPIAuthentication()
        {
        }


        /// <summary>
        /// The clone carries the same password string as the source, so both objects expose it
        /// through Password.
        /// </summary>
        public OpenAPIAuthentication Clone()
        {
            OpenAPIAuthentication res = new OpenAPIAuthentication();
            res.UserName = this.m_UserName;
            res.Password = this.m_Password;

            return res;
        }

        /// <summary>
        /// Compares the user name first and then the password, both ordinally, so letter case
        /// matters in each. A null argument returns false.
        /// </summary>
        public bool Equals(OpenAPIAuthentication obj)
        {
            if (null != obj)
            {
                if (this.m_UserName == null && obj.UserName != null || this.m_UserName != null && obj.UserName == null)
                {
                    return false;
                }
                else if (this.m_UserName != null && null != obj.UserName)
                {
                    if (!obj.UserName.Equals(this.m_UserName))
                    {
                        return false;
                    }
                }

                if (this.m_Password == null && obj.Password != null || this.m_Password != null && obj.Password == null)
                {
                    return false;
                }
                else if (this.m_Password != null && null != obj.Password)
                {
                    if (!obj.Password.Equals(this.m_Password))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        public String UserName
        {
            get { return this.m_UserName; }
            set { this.m_UserName = value; }
        }
        public String Password
        {
            get { return this.m_Password; }
            set { this.m_Password = value; }
        }
    }
    /// <summary>
    /// Groups an optional ProtocolVersion and an optional ImplementVersion; either can be null
    /// without the other.
    /// </summary>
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
        /// Each present version object is cloned separately, and a null one stays null.
        /// </summary>
        public OpenAPIVersion Clone()
        {
            OpenAPIVersion res = new OpenAPIVersion();
            if (null != this.m_ProtocolVersion)
            {
                res.ProtocolVersion = this.m_ProtocolVersion.Clone();
            }
            if (null != this.m_ImplementVersion)
            {
                res.ImplementVersion = this.m_ImplementVersion.Clone();
            }

            return res;
        }

        /// <summary>
        /// Example: with Major "2" and Minor "5" on both sides, but ImplementVersion null on one
        /// side only, the method returns false at the second check.
        /// </summary>
        public bool Equals(OpenAPIVersion obj)
        {
            if (null != obj)
            {
                
                if (this.m_ProtocolVersion == null && obj.ProtocolVersion != null || this.m_ProtocolVersion != null && obj.ProtocolVersion == null)
                {
                    return false;
                }
                else if (this.m_ProtocolVersion != null && null != obj.ProtocolVersion)
                {
                    if (!obj.ProtocolVersion.Equals(this.m_ProtocolVersion))
                    {
                        return false;
                    }
                }

                if (this.m_ImplementVersion == null && obj.ImplementVersion != null || this.m_ImplementVersion != null && obj.ImplementVersion == null)
                {
                    return false;
                }
                else if (this.m_ImplementVersion != null && null != obj.ImplementVersion)
                {
                    if (!obj.ImplementVersion.Equals(this.m_ImplementVersion))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// The setter stores the caller's object, so two OpenAPIVersion instances can share one
        /// ProtocolVersion unless Clone is used.
        /// </summary>
        public ProtocolVersion ProtocolVersion
        {
            get { return this.m_ProtocolVersion; }
            set { this.m_ProtocolVersion = value; }
        }
        public ImplementVersion ImplementVersion
        {
            get { return this.m_ImplementVersion; }
            set { this.m_ImplementVersion = value; }
        }
    }
    /// <summary>
    /// Major and Minor are strings, so "2" against "02" is unequal, and nothing checks that they
    /// hold numbers.
    /// </summary>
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
    /// <summary>
    /// Proxy configuration made of an on/off flag, the proxy address as text, and optional network
    /// credentials.
    /// </summary>
    public class ProxySetting
    {
        /// <summary>
        /// A bool defaults to false, so a new ProxySetting is disabled until Enable is set.
        /// </summary>
        private Boolean m_Enable;
        private String m_ProxyAddress;
        private System.Net.NetworkCredential m_Credentials;

        public ProxySetting()
        {
        }


        /// <summary>
        /// Builds a fresh NetworkCredential instead of sharing the source's, so changing the copy's
        /// credentials leaves the original alone.
        /// </summary>
        public ProxySetting Clone()
        {
            ProxySetting res = new ProxySetting();

            res.Enable = m_Enable;
            res.ProxyAddress = this.m_ProxyAddress;

            if (null != m_Credentials)
            {
                // Starts from an empty user name and password. A null or empty value on the source
                // is left as the empty string, and Equals treats that the same as null, so the
                // clone still equals its source.
                res.Credentials = new System.Net.NetworkCredential(string.Empty, string.Empty);
                if (!String.IsNullOrEmpty(m_Credentials.UserName))
                {
                    res.Credentials.UserName = m_Credentials.UserName;
                }

                if (!String.IsNullOrEmpty(m_Credentials.Password))
                {
                    res.Credentials.Password = m_Credentials.Password;
                }

            }

            return res;
        }

        /// <summary>
        /// Compares the flag, then the address ordinally, then the credentials.
        /// </summary>
        public bool Equals(ProxySetting obj)
        {
            if (null != obj)
            {
                // Enable is a bool, so this is a plain value comparison with no null case.
                if (!obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }

                if (m_ProxyAddress == null && obj.ProxyAddress != null || m_ProxyAddress != null && obj.ProxyAddress == null)
                {
                    return false;
                }
                else if (m_ProxyAddress != null && null != obj.ProxyAddress)
                {
                    if (!obj.ProxyAddress.Equals(m_ProxyAddress))
                    {
                        return false;
                    }
                }

                // The credential objects themselves must be both present or both absent, so a
                // missing credential never equals one holding empty strings.
                if (m_Credentials == null && obj.Credentials != null || m_Credentials != null && obj.Credentials == null)
                {
                    return false;
                }
                else if (m_Credentials != null && null != obj.Credentials)
                {
                    // NetworkCredential does not override Equals, so the user name and password
                    // are compared by value instead.
                    if (!String.Equals(obj.Credentials.UserName ?? String.Empty, m_Credentials.UserName ?? String.Empty)
                        || !String.Equals(obj.Credentials.Password ?? String.Empty, m_Credentials.Password ?? String.Empty))
                    {
                        return false;
                    }
                }

                return true;
            }
            // A null argument is never equal, even to a disabled proxy with no address.
            return false;
        }
        public Boolean Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
        public String ProxyAddress
        {
            get { return this.m_ProxyAddress; }
            set { this.m_ProxyAddress = value; }
        }
        /// <summary>
        /// Holds the caller's NetworkCredential as it is given; only Clone makes a separate
        /// credential object.
        /// </summary>
        public System.Net.NetworkCredential Credentials
        {
            get { return this.m_Credentials; }
            set { this.m_Credentials = value; }
        }
    }
    /// <summary>
    /// Bundles the port, SSL flag, certificate file, timeout and protocol type with three optional
    /// sub-objects for version, authentication and proxy.
    /// </summary>
    public class SendSetting
    {
        /// <summary>
        /// Port and Timeout are Int32 with no range check. Both start at 0 and are compared
        /// exactly.
        /// </summary>
        private Int32 m_Port;
        private Boolean m_Ssl;
        /// <summary>
        /// Kept as text; it is not opened or checked here.
        /// </summary>
        private String m_CertificateFile;
        private Int32 m_Timeout;
        private OpenAPIVersion m_OpenAPIVersion;
        private OpenAPIAuthentication m_OpenAPIAuthentication;
        private ProxySetting m_ProxySetting;
        private SslProtocolType m_SslProtocolType;

        /// <summary>
        /// Only the reference fields are reset here. Port, timeout, the SSL flag and the protocol
        /// type keep the defaults of their types.
        /// </summary>
        public SendSetting()
        {
            this.m_OpenAPIVersion = null;
            this.m_OpenAPIAuthentication = null;
            this.m_ProxySetting = null;
        }


        /// <summary>
        /// Copies the value fields directly and clones each present sub-object, so editing the
        /// copy's proxy or authentication leaves the original unchanged.
        /// </summary>
        public SendSetting Clone()
        {
            SendSetting res = new SendSetting();
            res.Port = this.m_Port;
            res.Ssl = this.m_Ssl;
            res.Timeout = this.m_Timeout;
            res.CertificateFile = this.m_CertificateFile;

            if (null != m_OpenAPIVersion)
            {
                res.OpenAPIVersion = m_OpenAPIVersion.Clone();
            }
            if (null != m_OpenAPIAuthentication)
            {
                res.OpenAPIAuthentication = m_OpenAPIAuthentication.Clone();
            }
            if (null != m_ProxySetting)
            {
                res.ProxySetting = m_ProxySetting.Clone();
            }
            // SslProtocolType is assigned, not cloned.
            res.SslProtocolType =this.m_SslProtocolType;
            
            return res;
        }

        /// <summary>
        /// Checks the fields in the order port, SSL flag, certificate file, timeout, version,
        /// authentication, proxy and protocol type, returning false at the first difference.
        /// Example: two settings that differ only in Timeout, 30 against 60, return false at the
        /// timeout check and never compare the sub-objects.
        /// </summary>
        public bool Equals(SendSetting obj)
        {
            if (null != obj)
            {
                if (!obj.Port.Equals(this.m_Port))
                {
                    return false;
                }

                if (!obj.Ssl.Equals(this.m_Ssl))
                {
                    return false;
                }

                // Reads the other object's private field directly, which code in the same class
                // may do. The value is the same one its CertificateFile property returns.
                if (m_CertificateFile == null && obj.m_CertificateFile != null || m_CertificateFile != null && obj.m_CertificateFile == null)
                {
                    return false;
                }
                else if (m_CertificateFile != null && null != obj.m_CertificateFile)
                {
                    if (!obj.m_CertificateFile.Equals(m_CertificateFile))
                    {
                        return false;
                    }
                }

                if (!obj.Timeout.Equals(this.m_Timeout))
                {
                    return false;
                }


                if (m_OpenAPIVersion == null && obj.OpenAPIVersion != null || m_OpenAPIVersion != null && obj.OpenAPIVersion == null)
                {
                    return false;
                }
                else if (m_OpenAPIVersion != null && null != obj.OpenAPIVersion)
                {
                    if (!obj.OpenAPIVersion.Equals(m_OpenAPIVersion))
                    {
                        return false;
                    }
                }

                if (m_OpenAPIAuthentication == null && obj.OpenAPIAuthentication != null || m_OpenAPIAuthentication != null && obj.OpenAPIAuthentication == null)
                {
                    return false;
                }
                else if (m_OpenAPIAuthentication != null && null != obj.OpenAPIAuthentication)
                {
                    if (!obj.OpenAPIAuthentication.Equals(m_OpenAPIAuthentication))
                    {
                        return false;
                    }
                }

                if (m_ProxySetting == null && obj.ProxySetting != null || m_ProxySetting != null && obj.ProxySetting == null)
                {
                    return false;
                }
                else if (m_ProxySetting != null && null != obj.ProxySetting)
                {
                    // ProxySetting compares credentials by user name and password, so two send
                    // settings carrying separate but identical credentials compare equal.
                    if (!obj.ProxySetting.Equals(m_ProxySetting))
                    {
                        return false;
                    }
                }

                // The protocol type is compared last, only after every other field has matched.
                if (!obj.SslProtocolType.Equals(this.m_SslProtocolType))
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        /// <summary>
        /// The setters accept any value; nothing limits Port to a valid range or Timeout to
        /// positive numbers.
        /// </summary>
        public Int32 Port
        {
            get { return this.m_Port; }
            set { this.m_Port = value; }
        }
        public Boolean Ssl
        {
            get { return this.m_Ssl; }
            set { this.m_Ssl = value; }
        }
        public String CertificateFile
        {
            get { return this.m_CertificateFile; }
            set { this.m_CertificateFile = value; }
        }
        public Int32 Timeout
        {
            get { return this.m_Timeout; }
            set { this.m_Timeout = value; }
        }
        /// <summary>
        /// Setting a sub-object stores the reference given, so later changes made to that object
        /// show here; use Clone for an independent copy.
        /// </summary>
        public OpenAPIVersion OpenAPIVersion
        {
            get { return this.m_OpenAPIVersion; }
            set { this.m_OpenAPIVersion = value; }
        }
        public OpenAPIAuthentication OpenAPIAuthentication
        {
            get { return this.m_OpenAPIAuthentication; }
            set { this.m_OpenAPIAuthentication = value; }
        }
        public ProxySetting ProxySetting
        {
            get { return this.m_ProxySetting; }
            set { this.m_ProxySetting = value; }
        }
        public SslProtocolType SslProtocolType
        {
            get { return m_SslProtocolType; }
            set { m_SslProtocolType = value; }
        }
    }
}
