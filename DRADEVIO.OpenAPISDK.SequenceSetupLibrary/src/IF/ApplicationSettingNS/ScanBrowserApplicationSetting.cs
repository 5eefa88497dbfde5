/*
 * Holds the settings of a scan-browser application and converts them to and from a DetailSetting
 * record. The constructors fix a function version through SetFunctionVersionType, which stores a
 * major and minor string pair in the inherited FunctionVersion, and GetFunctionVersionType maps
 * that pair back to the enum. Parse reads the Scan.TypeD branch, the browser-info record and the
 * proxy and hard-key records into the fields, skipping any branch that is null. ToDetailSetting
 * builds a new record from the same fields, handing each sub-object's conversion to that object's
 * own method.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using ApplicationProxySetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.ApplicationProxySetting;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// Class for Scan Browser ApplicationSetting
    /// </summary>
    public class ScanBrowserApplicationSetting : ApplicationSetting
    {
        #region Members

        /// <summary>
        /// Written to and read from the primary OpenAPI protocol setting under Scan.TypeD.
        /// </summary>
        private ServerSetting m_Server;
        /// <summary>
        /// Converted through ScanTypeDFunction, which carries the job-notify and authentication
        /// choices.
        /// </summary>
        private ScanBrowserFunctionSetting m_Function;
        private BrowserInfoSetting m_Browser;
        private BrowserCertificateRegistrationItem m_BrowserCertificate;
        /// <summary>
        /// Travels through SearchablePdfAdditionalFileName.Enable; it starts false and Parse
        /// changes it only when that Enable value is present.
        /// </summary>
        private bool m_GenerateSearchablePDFFileName;
        /// <summary>
        /// May be null, depending on which constructor built the object; Parse creates an instance
        /// when the record carries a proxy setting.
        /// </summary>
        private ApplicationProxySetting m_ApplicationProxy;
        private BrowserHardKeySetting m_BrowserHardKey;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public ScanBrowserApplicationSetting()
            : base()
        {
            // The default version is 1.0; a caller wanting another version calls
            // SetFunctionVersionType afterwards.
            SetFunctionVersionType(ScanBrowserFunctionVersionType.v1_0);

            m_Server = new ServerSetting();
            m_Function = new ScanBrowserFunctionSetting();
            m_Browser = new BrowserInfoSetting();

            m_GenerateSearchablePDFFileName = false;
            m_ApplicationProxy = new ApplicationProxySetting();
            m_BrowserHardKey = new BrowserHardKeySetting();
        }

        /// <summary>
        /// Constructor to specify parameters
        /// </summary>
        public ScanBrowserApplicationSetting(string name, string id, string node, ScanBrowserFunctionVersionType functionVersionType, ServerSetting server, ScanBrowserFunctionSetting function, BrowserInfoSetting browser)
            : base(name, id, node)
        {
            // Throws SDKLibraryNotSupportedException for Undefine or any value not listed in
            // SetFunctionVersionType, so construction fails before any field is stored.
            SetFunctionVersionType(functionVersionType);

            // The parameters are stored as passed. The searchable-PDF flag keeps its field default
            // of false.
            m_Server = server;
            m_Function = function;
            m_Browser = browser;
        }

        /// <summary>
        /// Constructor to specify parameters
        /// </summary>
        public ScanBrowserApplicationSetting(int no, string name, string id, string node, ScanBrowserFunctionVersionType functionVersionType, ServerSetting server, ScanBrowserFunctionSetting function, BrowserInfoSetting browser)
            : base(no, name, id, node)
        {
            // Same version rule as the other constructors: an unlisted type throws before the
            // fields are set.
            SetFunctionVersionType(functionVersionType);

            m_Server = server;
            m_Function = function;
            m_Browser = browser;
        }

        /// <summary>
        /// Constructor to specify parameters
        /// </summary>
        public ScanBrowserApplicationSetting(string name, string id, string node, ScanBrowserFunctionVersionType functionVersionType, ServerSetting server, ScanBrowserFunctionSetting function, BrowserInfoSetting browser, ApplicationProxySetting applicationProxySetting, BrowserHardKeySetting browserHardKeySetting)
            : base(name, id, node)
        {
            // This overload and the next also take the proxy and hard-key settings, so
            // ToDetailSetting writes those records whenever the passed values are not null.
            SetFunctionVersionType(functionVersionType);

            m_Server = server;
            m_Function = function;
            m_Browser = browser;
            m_ApplicationProxy = applicationProxySetting;
            m_BrowserHardKey = browserHardKeySetting;
        }

        /// <summary>
        /// Constructor to specify parameters
        /// </summary>
        public ScanBrowserApplicationSetting(int no, string name, string id, string node, ScanBrowserFunctionVersionType functionVersionType, ServerSetting server, ScanBrowserFunctionSetting function, BrowserInfoSetting browser, ApplicationProxySetting applicationProxySetting, BrowserHardKeySetting browserHardKeySetting)
            : base(no, name, id, node)
        {
            SetFunctionVersionType(functionVersionType);

            m_Server = server;
            m_Function = function;
            m_Browser = browser;
            m_ApplicationProxy = applicationProxySetting;
            m_BrowserHardKey = browserHardKeySetting;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Get FunctionVersionType
        /// </summary>
        public ScanBrowserFunctionVersionType GetFunctionVersionType()
        {
            // Only a FunctionVersion whose application type is ScanBrowser is recognised. Major
            // and minor are compared as exact strings, so a pair such as "4","2", or "04" in place
            // of "4", falls through to Undefine. The Special string is not considered.
            if (this.FunctionVersion.GetApplicationType() == ApplicationType.ScanBrowser)
            {
                // Each branch returns the same enum member that SetFunctionVersionType maps to
                // this pair, so setting and then getting a listed version returns the value that
                // was set.
                if (this.FunctionVersion.Major == "1")
                {
                    if (this.FunctionVersion.Minor == "0")
                    {
                        return ScanBrowserFunctionVersionType.v1_0;
                    }
                    else if (this.FunctionVersion.Minor == "1")
                    {
                        return ScanBrowserFunctionVersionType.v1_1;
                    }
                }
                else if (this.FunctionVersion.Major == "3")
                {
                    if (this.FunctionVersion.Minor == "5")
                    {
                        return ScanBrowserFunctionVersionType.v3_5;
                    }
                    else if (this.FunctionVersion.Minor == "6")
                    {
                        return ScanBrowserFunctionVersionType.v3_6;
                    }
                    else if (this.FunctionVersion.Minor == "7")
                    {
                        return ScanBrowserFunctionVersionType.v3_7;
                    }
                }
                else if (this.FunctionVersion.Major == "4")
                {
                    if (this.FunctionVersion.Minor == "0")
                    {
                        return ScanBrowserFunctionVersionType.v4_0;
                    }
                    else if (this.FunctionVersion.Minor == "1")
                    {
                        return ScanBrowserFunctionVersionType.v4_1;
                    }
                    else if (this.FunctionVersion.Minor == "5")
                    {
                        return ScanBrowserFunctionVersionType.v4_5;
                    }
                    else if (this.FunctionVersion.Minor == "6")
                    {
                        return ScanBrowserFunctionVersionType.v4_6;
                    }
                    else if (this.FunctionVersion.Minor == "7")
                    {
                        return ScanBrowserFunctionVersionType.v4_7;
                    }
                    else if (this.FunctionVersion.Minor == "8")
                    {
                        return ScanBrowserFunctionVersionType.v4_8;
                    }
                    else if (this.FunctionVersion.Minor == "9")
                    {
                        return ScanBrowserFunctionVersionType.v4_9;
                    }
                }
            }

            // Reached for any other application type or any pair not listed above.
            return ScanBrowserFunctionVersionType.Undefine;
        }

        /// <summary>
        /// Set FunctionVersionType
        /// </summary>
        public void SetFunctionVersionType(ScanBrowserFunctionVersionType type)
        {
            // Delegates with an empty Special string, which replaces any Special text held by the
            // previous FunctionVersion.
            SetFunctionVersionType(type, "");
        }

        /// <summary>
        /// Set FunctionVersionType
        /// </summary>
        public void SetFunctionVersionType(ScanBrowserFunctionVersionType type, string special)
        {
            // Each case creates a new FunctionVersion object instead of changing the current one,
            // so nothing from the previous version survives.
            switch (type)
            {
                case ScanBrowserFunctionVersionType.v1_0:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "1", "0");
                    break;
                case ScanBrowserFunctionVersionType.v1_1:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "1", "1");
                    break;
                case ScanBrowserFunctionVersionType.v3_5:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "3", "5");
                    break;
                case ScanBrowserFunctionVersionType.v3_6:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "3", "6");
                    break;
                case ScanBrowserFunctionVersionType.v3_7:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "3", "7");
                    break;
                case ScanBrowserFunctionVersionType.v4_0:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "4", "0");
                    break;
                case ScanBrowserFunctionVersionType.v4_1:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "4", "1");
                    break;
                case ScanBrowserFunctionVersionType.v4_5:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "4", "5");
                    break;
                case ScanBrowserFunctionVersionType.v4_6:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "4", "6");
                    break;
                case ScanBrowserFunctionVersionType.v4_7:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "4", "7");
                    break;
                case ScanBrowserFunctionVersionType.v4_8:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "4", "8");
                    break;
                case ScanBrowserFunctionVersionType.v4_9:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "4", "9");
                    break;
                default:
                    // Undefine, and any value not listed above, ends here; FunctionVersion is then
                    // left unchanged.
                    throw new SDKLibraryNotSupportedException("Specified type is not supported.");
            }

            // Special is set only after the switch has built the new FunctionVersion, so it
            // belongs to the version that was just chosen.
            this.FunctionVersion.Special = special;
        }

        /// <summary>
        /// Convert DetailSetting class to ScanBrowserApplicationSetting object.
        /// </summary>
        public override void Parse(DetailSetting source)
        {
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }

            // Each level is checked before it is read. A missing branch leaves its field
            // unchanged, with its constructor default or an earlier value.
            if (source.Scan != null)
            {
                if (source.Scan.TypeD != null)
                {
                    if (source.Scan.TypeD.OpenAPIProtocolSetting != null)
                    {
                        if (source.Scan.TypeD.OpenAPIProtocolSetting.PrimarySetting != null)
                        {
                            // Loads into the existing server object instead of replacing it.
                            m_Server.Parse(source.Scan.TypeD.OpenAPIProtocolSetting.PrimarySetting);
                        }
                    }

                    if (source.Scan.TypeD.ScanTypeDFunction != null)
                    {
                        m_Function.Parse(source.Scan.TypeD.ScanTypeDFunction);
                    }

                    if (source.Scan.TypeD.SearchablePdfAdditionalFileName != null)
                    {
                        if (source.Scan.TypeD.SearchablePdfAdditionalFileName.Enable != null)
                        {
                            // OAPConvert.OFFON turns the record's Enable string into the boolean
                            // flag; ToDetailSetting uses the opposite overload.
                            m_GenerateSearchablePDFFileName = OAPConvert.OFFON(source.Scan.TypeD.SearchablePdfAdditionalFileName.Enable);
                        }
                    }
                }
            }

            if (source.BrowserInfo != null)
            {
                m_Browser.Parse(source.BrowserInfo);
            }

            if (source.ApplicationProxySetting != null)
            {
                // The constructors that take no proxy argument leave this field null, so it is
                // created here before it is loaded.
                if (m_ApplicationProxy == null)
                {
                    m_ApplicationProxy = new ApplicationProxySetting();
                }
                // This overload takes the record and loads it into this object. ToDetailSetting
                // uses the parameterless overload to produce the record.
                m_ApplicationProxy.ToApplicationProxySetting(source.ApplicationProxySetting);
            }

            if (source.BrowserHardKeySetting != null)
            {
                if (m_BrowserHardKey == null)
                {
                    // Created for the same reason as the proxy object above.
                    m_BrowserHardKey = new BrowserHardKeySetting();
                }
                m_BrowserHardKey.Parse(source.BrowserHardKeySetting);
            }
        }

        /// <summary>
        /// Convert this object to DetailSetting class.
        /// </summary>
        public override DetailSetting ToDetailSetting()
        {
            // A new record is built on every call. The Scan.TypeD branches are always written,
            // even when Parse found them absent, so a round trip can add branches the source did
            // not have.
            DetailSetting d = new DetailSetting();
            d.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
            d.Scan.TypeD = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeD();
            d.Scan.TypeD.OpenAPIProtocolSetting = new OpenAPIProtocolSetting();
            // The primary setting comes from the server object's own conversion.
            d.Scan.TypeD.OpenAPIProtocolSetting.PrimarySetting = m_Server.ToPrimarySetting();
            d.Scan.TypeD.ScanTypeDFunction = m_Function.ToScanTypeDFunction();
            d.Scan.TypeD.SearchablePdfAdditionalFileName = new SearchablePdfAdditionalFileName();
            // The flag is written back as a string through the boolean overload of
            // OAPConvert.OFFON.
            d.Scan.TypeD.SearchablePdfAdditionalFileName.Enable = OAPConvert.OFFON(m_GenerateSearchablePDFFileName);

            // Browser info is always written, from the browser object's own conversion.
            d.BrowserInfo = m_Browser.ToBrowserInfo();

            // The proxy and hard-key records are only written when these fields have been set.
            // They stay null after the constructors that take no proxy or hard-key argument, until
            // Parse reads those records.
            if (m_ApplicationProxy != null)
            {
                d.ApplicationProxySetting = m_ApplicationProxy.ToApplicationProxySetting();
            }

            if (m_BrowserHardKey != null)
            {
                d.BrowserHardKeySetting = m_BrowserHardKey.ToBrowserHardKeySetting();
            }

            return d;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Server setting
        /// </summary>
        public ServerSetting Server
        {
            get { return m_Server; }
            set { m_Server = value; }
        }

        /// <summary>
        /// Function setting
        /// </summary>
        public ScanBrowserFunctionSetting Function
        {
            get { return m_Function; }
            set { m_Function = value; }
        }

        /// <summary>
        /// Browser setting
        /// </summary>
        public BrowserInfoSetting Browser
        {
            get { return m_Browser; }
            set { m_Browser = value; }
        }

        /// <summary>
        /// Browser certificate setting
        /// </summary>
        public BrowserCertificateRegistrationItem BrowserCertificate
        {
            get { return m_BrowserCertificate; }
            set { m_BrowserCertificate = value; }
        }

        /// <summary>
        /// Generate a searchable PDF file name
        /// </summary>
        public bool GenerateSearchablePDFFileName
        {
            get { return m_GenerateSearchablePDFFileName; }
            set { m_GenerateSearchablePDFFileName = value; }
        }

        /// <summary>
        /// Application proxy setting
        /// </summary>
        public ApplicationProxySetting ApplicationProxy
        {
            // Assigning null here makes ToDetailSetting omit the proxy record.
            get { return m_ApplicationProxy; }
            set { m_ApplicationProxy = value; }
        }

        /// <summary>
        /// BrowserHardKeySetting
        /// </summary>
        public BrowserHardKeySetting BrowserHardKey
        {
            // Assigning null here makes ToDetailSetting omit the hard-key record.
            get { return m_BrowserHardKey; }
            set { m_BrowserHardKey = value; }
        }

        #endregion
    }
}
