/*
 * Defines the XML-persisted settings for authentication and general-browser applications, typed
 * collections that look those settings up by application number, and the license record. Each
 * settings constructor tags the inherited FunctionVersion with its application type, which the
 * base Save uses as the subfolder name, and builds an XmlSerializer for the runtime type. The base
 * Load passes its open stream to Deserialize. Deserialize reads a temporary instance and copies
 * its values onto this one. Load then rewinds the same stream, so the reader used here must leave
 * that stream open.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// Authentication Application Settings.
    /// </summary>
    public class AuthApplicationSettingInfo : ApplicationSettingInfo
    {
        /// <summary>
        /// These back the public read/write properties below. XmlSerializer writes and reads those
        /// properties, not the private fields, so each flag reaches the file only through its
        /// property.
        /// </summary>
        private bool m_EnableAuthentication;
        private bool m_EnableMyPanel;
        private bool m_EnableDefaultApplication;

        #region Methods

        /// <summary>
        /// Constructor.
        /// </summary>
        public AuthApplicationSettingInfo()
        {
            // m_FunctionVersion already exists here because the base constructor runs first and
            // creates it. The type set here names the subfolder that base Save writes into.
            m_FunctionVersion.ApplicationType = ApplicationType.Authentication;
            m_Name = "Authentication";
            // Built from GetType rather than a fixed type, so the serializer matches the runtime
            // class. Base Save, Load and CanLoad all use this field, and XmlSerializer needs the
            // public parameterless constructor this class provides.
            m_Serializer = new XmlSerializer(this.GetType());
            m_EnableAuthentication = false;
            m_EnableMyPanel = false;
            m_EnableDefaultApplication = false;
        }

        /// <summary>
        /// Deserialize.
        /// </summary>
        /// <param name="stream">XML input stream.</param>
        protected override void Deserialize(Stream stream)
        {
            // A null XmlResolver stops the reader from fetching any external entity or DTD the
            // file refers to.
            XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
            xmlReaderSettings.XmlResolver = null;

            // A reader created over a Stream leaves that stream open when it is disposed, by
            // default. Base Load relies on this when it sets Position back to 0 and parses the
            // file again to look for an IPAddress element.
            using (XmlReader reader = XmlReader.Create(stream, xmlReaderSettings))
            {
                // The serializer returns a separate instance built through this class's
                // constructor, so elements missing from the XML keep the constructor defaults,
                // such as Name "Authentication" and all three flags false. A root element that
                // does not match makes Deserialize throw InvalidOperationException.
                AuthApplicationSettingInfo info = (AuthApplicationSettingInfo)m_Serializer.Deserialize(reader);
                m_MFPIPAddress = info.m_MFPIPAddress;
                m_No = info.m_No;
                m_Name = info.m_Name;
                m_ID = info.m_ID;
                m_MfpNode = info.m_MfpNode;
                m_FunctionVersion = info.m_FunctionVersion;
                // IsLoadedXml has no setter, so it is never read from the file and is set to true
                // after each successful read. Fields not assigned in this block, such as the
                // license info, keep this instance's own values.
                m_IsLoadedXml = true;
                m_EnableAuthentication = info.m_EnableAuthentication;
                m_EnableMyPanel = info.m_EnableMyPanel;
                m_EnableDefaultApplication = info.m_EnableDefaultApplication; 
            }
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Enable Authentication Function?
        /// </summary>
        public bool EnableAuthentication
        {
            get { return m_EnableAuthentication; }
            set { m_EnableAuthentication = value; }
        }

        /// <summary>
        /// Support MyPanel?
        /// </summary>
        public bool EnableMyPanel
        {
            get { return m_EnableMyPanel; }
            set { m_EnableMyPanel = value; }
        }

        /// <summary>
        /// My panel key status?
        /// </summary>
        public bool EnableDefaultApplication
        {
            get { return m_EnableDefaultApplication; }
            set { m_EnableDefaultApplication = value; }
        }

        #endregion Properties
    }

    /// <summary>
    /// Authentication Application Settings Collection.
    /// </summary>
    public class AuthApplicationSettingInfoCollection : CollectionBase
    {
        #region Methods

        /// <summary>
        /// Constructor.
        /// </summary>
        public AuthApplicationSettingInfoCollection()
        {
        }

        /// <summary>
        /// Add.
        /// </summary>
        /// <param name="applicationSettingInfo">The authentication application settings instance to be added.</param>
        public int Add(AuthApplicationSettingInfo applicationSettingInfo)
        {
            // CollectionBase rejects null here with ArgumentNullException. The returned value is
            // the position in the list and has nothing to do with the No value the indexer
            // searches by.
            return List.Add(applicationSettingInfo);
        }

        /// <summary>
        /// Remove.
        /// </summary>
        /// <param name="applicationSettingInfo">The authentication application settings instance to be removed.</param>
        public void Remove(AuthApplicationSettingInfo applicationSettingInfo)
        {
            // Removes the first entry equal to the argument, which for these classes means the
            // same instance. CollectionBase throws ArgumentException when the argument is not in
            // the list.
            List.Remove(applicationSettingInfo);
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// The application object of the specified application number.
        /// </summary>
        /// <param name="applicationNo">Application number.</param>
        public AuthApplicationSettingInfo this[int applicationNo]
        {
            get
            {
                // This is a linear search by application number, not by position. With entries No
                // 1 and No 3, this[3] returns the second entry and this[2] returns null. When two
                // entries share a number, the earlier one is returned.
                foreach (AuthApplicationSettingInfo applicationInfo in this.List)
                {
                    if (applicationInfo.No == applicationNo)
                    {
                        return applicationInfo;
                    }
                }
                return null;
            }
        }

        #endregion Properties
    }


    /// <summary>
    /// General Browser Application Settings.
    /// </summary>
    public class GeneralBrowserApplicationSettingInfo : ApplicationSettingInfo
    {
        /// <summary>
        /// Backing fields for the public read/write properties, which are the only route by which
        /// XmlSerializer saves and restores them.
        /// </summary>
        private ApplicationAuthenticationType m_AuthenticationType;
        private bool m_EnableScanJob;
        private bool m_EnablePullPrintJob;
        private string m_AppNode;
        private bool m_WithRelayServerAuthentication;
        private bool m_EnableJobNotify;
        private JobNotificationType m_NotificationType;

        #region Methods

        /// <summary>
        /// Constructor.
        /// </summary>
        public GeneralBrowserApplicationSettingInfo()
        {
            m_FunctionVersion.ApplicationType = ApplicationType.GeneralBrowser;
            m_Name = "GeneralBrowser";
            m_Serializer = new XmlSerializer(this.GetType());
            m_AuthenticationType = ApplicationAuthenticationType.None;
            m_EnableScanJob = false;
            m_EnablePullPrintJob = false;
            m_AppNode = String.Empty;
            m_WithRelayServerAuthentication = false;
            m_EnableJobNotify = false;
            // NotificationType starts as StatusNotification even though EnableJobNotify starts
            // false.
            m_NotificationType = JobNotificationType.StatusNotification;

        }

        /// <summary>
        /// Deserialize.
        /// </summary>
        /// <param name="stream">XML input stream.</param>
        protected override void Deserialize(Stream stream)
        {
            XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
            xmlReaderSettings.XmlResolver = null;

            using (XmlReader reader = XmlReader.Create(stream, xmlReaderSettings))
            {
                // Same pattern as the authentication type: a temporary instance comes from the
                // serializer, then each field is copied across. A property added to this class
                // must also be copied here, or the value read from the file is lost on Load.
                GeneralBrowserApplicationSettingInfo info = (GeneralBrowserApplicationSettingInfo)m_Serializer.Deserialize(reader);
                m_MFPIPAddress = info.m_MFPIPAddress;
                m_No = info.m_No;
                m_Name = info.m_Name;
                m_ID = info.m_ID;
                m_MfpNode = info.m_MfpNode;
                m_FunctionVersion = info.m_FunctionVersion;
                m_IsLoadedXml = true;
                m_AuthenticationType = info.m_AuthenticationType;
                m_EnableScanJob = info.m_EnableScanJob;
                m_EnablePullPrintJob = info.m_EnablePullPrintJob;
                m_AppNode = info.m_AppNode;
                m_WithRelayServerAuthentication = info.m_WithRelayServerAuthentication;
                m_EnableJobNotify = info.m_EnableJobNotify;
                m_NotificationType = info.m_NotificationType;
            }
        }
        #endregion Methods

        #region Properties

        /// <summary>
        /// Authentication method for the application settings.
        /// </summary>
        public ApplicationAuthenticationType AuthenticationType
        {
            get { return m_AuthenticationType; }
            set { m_AuthenticationType = value; }
        }

        /// <summary>
        /// Available to receive the Scan Job? 
        /// </summary>
        public bool EnableScanJob
        {
            get { return m_EnableScanJob; }
            set { m_EnableScanJob = value; }
        }

        /// <summary>
        /// Available to receive the Pull Print Job?
        /// </summary>
        public bool EnablePullPrintJob
        {
            get { return m_EnablePullPrintJob; }
            set { m_EnablePullPrintJob = value; }
        }

        /// <summary>
        /// Application Node Data
        /// </summary>
        public string AppNode
        {
            get { return m_AppNode; }
            set { m_AppNode = value; }
        }

        /// <summary>
        /// Enable StandaloneClinet / RelayServer authentication setting to use for this application?
        /// </summary>
        public bool WithRelayServerAuthentication
        {
            get { return m_WithRelayServerAuthentication; }
            set { m_WithRelayServerAuthentication = value; }
        }

        /// <summary>
        /// Check Job Notification publishing notification flag.
        /// </summary>
        public bool EnableJobNotify
        {
            get { return m_EnableJobNotify; }
            set { m_EnableJobNotify = value; }
        }

        /// <summary>
        /// Public read/write, so XmlSerializer saves and restores it like the other settings. It
        /// defaults to StatusNotification from the constructor.
        /// </summary>
        public JobNotificationType NotificationType
        {
            get { return m_NotificationType; }
            set { m_NotificationType = value; }
        }

        #endregion Properties
    }

    /// <summary>
    /// General Browser Application Settings Collection.
    /// </summary>
    public class GeneralBrowserApplicationSettingInfoCollection : CollectionBase
    {
        #region Methods

        /// <summary>
        /// Constructor.
        /// </summary>
        public GeneralBrowserApplicationSettingInfoCollection()
        {
        }

        /// <summary>
        /// Add.
        /// </summary>
        /// <param name="applicationSettingInfo">The general browser application settings instance to be added.</param>
        public int Add(GeneralBrowserApplicationSettingInfo applicationSettingInfo)
        {
            // Null is rejected by CollectionBase. The returned index is a list position, not the
            // application number.
            return List.Add(applicationSettingInfo);
        }

        /// <summary>
        /// Remove.
        /// </summary>
        /// <param name="applicationSettingInfo">The general browser application settings instance to be removed.</param>
        public void Remove(GeneralBrowserApplicationSettingInfo applicationSettingInfo)
        {
            // Removes the same instance if present; otherwise CollectionBase throws
            // ArgumentException.
            List.Remove(applicationSettingInfo);
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// The application object of the specified application number.
        /// </summary>
        /// <param name="applicationNo">Application number.</param>
        public GeneralBrowserApplicationSettingInfo this[int applicationNo]
        {
            get
            {
                // This returns the first entry whose No matches, or null if none does. Lookup is
                // by number, not by list position.
                foreach (GeneralBrowserApplicationSettingInfo applicationInfo in this.List)
                {
                    if (applicationInfo.No == applicationNo)
                    {
                        return applicationInfo;
                    }
                }
                return null;
            }
        }

        #endregion Properties
    }

    /// <summary>
    /// License information of the app.
    /// </summary>
    public class LicenseInfo
    {
        /// <summary>
        /// The field initializers give a new instance empty codes, Enabled false, and an
        /// ExpirationDate equal to DateTime.MinValue, which is what new DateTime() produces.
        /// </summary>
        private Boolean m_Enabled = false;
        private String  m_RegionCode = String.Empty;
        private String  m_VendorCode = String.Empty;
        private String  m_ApplicationCode = String.Empty;
        private String  m_IndexCode = String.Empty;
        private DateTime m_ExpirationDate = new DateTime();

        /// <summary>
        /// Enabled.
        /// </summary>
        public Boolean  Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }
        /// <summary>
        /// Region code.
        /// </summary>
        public String  RegionCode
        {
            get { return m_RegionCode; }
            set { m_RegionCode = value; }
        }
        /// <summary>
        /// Application code.
        /// </summary>
        public String ApplicationCode
        {
            get { return m_ApplicationCode; }
            set { m_ApplicationCode = value; }
        }
        /// <summary>
        /// Index code.
        /// </summary>
        public String IndexCode
        {
            get { return m_IndexCode; }
            set { m_IndexCode = value; }
        }
        /// <summary>
        /// OEM Code.
        /// </summary>
        public String VendorCode
        {
            get { return m_VendorCode; }
            set { m_VendorCode = value; }
        }
        /// <summary>
        /// ExpirationDate.
        /// </summary>
        public DateTime ExpirationDate
        {
            get { return m_ExpirationDate; }
            set { m_ExpirationDate = value; }
        }
    }
}
