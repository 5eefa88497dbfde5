using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// Abstract class for the Application Settings.
    /// </summary>
    [XmlInclude(typeof(AuthApplicationSettingInfo))]
    [XmlInclude(typeof(PullApplicationSettingInfo))]
    [XmlInclude(typeof(ScanApplicationSettingInfo))]
    [XmlInclude(typeof(GeneralBrowserApplicationSettingInfo))]
    public abstract class ApplicationSettingInfo
    {
        /// <summary>
        /// The serializer
        /// </summary>
        protected XmlSerializer m_Serializer;

        /// <summary>
        /// IP Address of MFP
        /// </summary>
        protected string m_MFPIPAddress;

        /// <summary>
        /// No
        /// </summary>
        protected int m_No;

        /// <summary>
        /// Name of target application display. String limit 16 characters
        /// </summary>
        protected string m_Name;

        /// <summary>
        /// ID for the third-party management of authentication application. String limit 64 characters
        /// </summary>
        protected string m_ID;

        /// <summary>
        /// MFP node info.
        /// </summary>
        protected string m_MfpNode;

        /// <summary>
        /// Application version
        /// </summary>
        protected FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Check XML loaded or not
        /// </summary>
        protected bool m_IsLoadedXml;

        /// <summary>
        /// XML file path
        /// </summary>
        protected string m_XmlFilePath;

        /// <summary>
        /// License info
        /// </summary>
        protected LicenseInfo m_LicenseInfo;

        #region Methods

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationSettingInfo()
        {
            m_FunctionVersion = new FunctionVersion();
            m_IsLoadedXml = false;
            m_XmlFilePath = String.Empty;
            m_MFPIPAddress = String.Empty;
            m_No = 0;
            m_ID = String.Empty;
            m_Name = String.Empty;
            m_MfpNode = String.Empty;
            m_LicenseInfo = new LicenseInfo();
        }

        /// <summary>
        /// Serialize.
        /// </summary>
        public void Save()
        {
            StringBuilder stringBuilder = new StringBuilder(m_MFPIPAddress);
            stringBuilder = stringBuilder.Replace(":", ".");
            stringBuilder.Append("-");
            stringBuilder.Append(m_No.ToString("000"));
            stringBuilder.Append(".xml");
            this.Save(stringBuilder.ToString());
        }

        /// <summary>
        /// Serialize.
        /// </summary>
        /// <param name="fileName">file name full path</param>
        public void Save(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException("name");
            }

            // Files are written under the registered output directory in a subfolder named after
            // the application type, both created when absent.
            string saveDir = SDKServicePointManager.ApplicationRegistration.OutputDirectory;

            //When setting information save folder does not exist
            if (!System.IO.Directory.Exists(saveDir))
            {
                System.IO.Directory.CreateDirectory(saveDir);
            }

            saveDir += Path.DirectorySeparatorChar + m_FunctionVersion.ApplicationType.ToString();

            if (!System.IO.Directory.Exists(saveDir))
            {
                System.IO.Directory.CreateDirectory(saveDir);
            }

            saveDir += Path.DirectorySeparatorChar + fileName;

            // FileMode.Create overwrites an existing file of the same name.
            using (FileStream fs = new FileStream(saveDir, System.IO.FileMode.Create))
            {
                m_Serializer.Serialize(fs, this);
            }

            m_XmlFilePath = saveDir;
        }

        /// <summary>
        /// XML file to be serialized into a instance of Application settings information.
        /// </summary>
        /// <param name="path">XML file path.</param>
        public void Load(string path)
        {
            if (!File.Exists(path))
            {
                throw new FileNotFoundException(path);
            }

            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // The subclass reads the stream first; the stream is then rewound to read it again
                // as a plain document.
                this.Deserialize(fs);

                // When the serialized settings give no address, the first IPAddress element
                // anywhere in the file is used instead.
                if (String.IsNullOrEmpty(m_MFPIPAddress))
                {
                    // Get ip_address node
                    XmlDocument xmlDocument = new XmlDocument();
                    fs.Position = 0;
                    // Resolvers are cleared so the reader fetches no external DTDs or entities
                    // while loading the file.
                    xmlDocument.XmlResolver = null;
                    XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
                    xmlReaderSettings.XmlResolver = null;
                    XmlNodeList xmlList;
                    using (XmlReader reader = XmlReader.Create(fs, xmlReaderSettings))
                    {
                        xmlDocument.Load(reader);
                    }
                    xmlList = xmlDocument.GetElementsByTagName("IPAddress");

                    if (null != xmlList && xmlList.Count > 0)
                    {
                        m_MFPIPAddress = xmlList[0].InnerText;
                    }
                }
                m_XmlFilePath = path;
            }
        }

        /// <summary>
        /// Check if specified XML file can be deserialized using the serializer belongs to this instance.
        /// </summary>
        /// <param name="path">XML file path.</param>
        /// <returns>True if valid XML file.</returns>
        public bool CanLoad(string path)
        {
            if (!File.Exists(path))
            {
                return false;
            }
            try
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    using (XmlReader reader = XmlReader.Create(fs))
                    {
                        return m_Serializer.CanDeserialize(reader);
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Creates a new instance by deserializing the XML file.
        /// </summary>
        /// <param name="path">XML file path.</param>
        /// <returns>A instance of ApplicationSettingInfo.</returns>
        public static ApplicationSettingInfo LoadFile(string path)
        {
            // Tries each known settings type in a fixed order and returns the first whose
            // serializer accepts the root element; a file none of them accepts raises
            // NotSupportedException.
            if (!File.Exists(path))
            {
                throw new FileNotFoundException(path);
            }
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
                xmlReaderSettings.XmlResolver = null;

                using (XmlReader reader = XmlReader.Create(fs, xmlReaderSettings))
                {
                    ApplicationSettingInfo info = null;

                    XmlSerializer xmlAuth = new XmlSerializer(typeof(AuthApplicationSettingInfo));
                    if (xmlAuth.CanDeserialize(reader))
                    {
                        info = (AuthApplicationSettingInfo)xmlAuth.Deserialize(reader);
                    }
                    else
                    {
                        XmlSerializer xmlPull = new XmlSerializer(typeof(PullApplicationSettingInfo));
                        if (xmlPull.CanDeserialize(reader))
                        {
                            info = (PullApplicationSettingInfo)xmlPull.Deserialize(reader);
                        }
                        else
                        {
                            XmlSerializer xmlScan = new XmlSerializer(typeof(ScanApplicationSettingInfo));
                            if (xmlScan.CanDeserialize(reader))
                            {
                                info = (ScanApplicationSettingInfo)xmlScan.Deserialize(reader);
                            }
                           else
                            {
                                XmlSerializer xmlGeneralBrowser = new XmlSerializer(typeof(GeneralBrowserApplicationSettingInfo));
                                if (xmlGeneralBrowser.CanDeserialize(reader))
                                {
                                    info = (GeneralBrowserApplicationSettingInfo)xmlGeneralBrowser.Deserialize(reader);
                                }
                                else
                                {
                                    throw new NotSupportedException("This type is not supported: " + path);
                                }
                            }
                        }
                    }
                    reader.Close();
                    // Marks the result as loaded from this path, as Load does through the
                    // subclass.
                    info.m_IsLoadedXml = true;
                    info.m_XmlFilePath = path;
                    return info;
                }
            }
        }

        /// <summary>
        /// Deserialize.
        /// </summary>
        /// <param name="stream">XML input stream.</param>
        protected abstract void Deserialize(Stream stream);

        #endregion Methods

        #region Properties

        /// <summary>
        /// Get or set IP Address.
        /// </summary>
        public string MFPIPAddress
        {
            get { return m_MFPIPAddress; }
            set { m_MFPIPAddress = value; }
        }

        /// <summary>
        /// Get or set Application number.
        /// </summary>
        public int No
        {
            get { return m_No; }
            set { m_No = value; }
        }

        /// <summary>
        /// Name of target application display. String limit 16 characters.
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// ID for the third-party management of authentication application. String limit 64 characters.
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// MFP node info.
        /// </summary>
        public string MfpNode
        {
            get { return m_MfpNode; }
            set { m_MfpNode = value; }
        }

        /// <summary>
        /// Application version.
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                // Null is refused because Save builds the folder name from
                // FunctionVersion.ApplicationType.
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// Check XML loaded or not.
        /// </summary>
        public bool IsLoadedXml
        {
            get
            {
                return m_IsLoadedXml;
            }
        }

        /// <summary>
        /// XML file path.
        /// </summary>
        public string XmlFilePath
        {
            get
            {
                return m_XmlFilePath;
            }
        }

        /// <summary>
        /// App's license info.
        /// </summary>
        public LicenseInfo LicenseInfo
        {
            get
            {
                return m_LicenseInfo;
            }
        }

        #endregion Properties
    }
}
