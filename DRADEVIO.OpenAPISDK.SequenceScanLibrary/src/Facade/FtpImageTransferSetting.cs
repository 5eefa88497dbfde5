using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    #region FTP Image Transfer Settings

    /// <summary>
    /// FTP Image Transfer Settings
    /// </summary>
    public class FtpImageTransferSetting : ImageTransferSetting
    {
        #region Fields

        /// <summary>
        /// Address.
        /// </summary>
        private string m_Address;

        /// <summary>
        /// Port number (21-65535).
        /// </summary>
        private int m_PortNo;

        /// <summary>
        /// Directory.
        /// </summary>
        private string m_Directory;

        /// <summary>
        /// User name.
        /// </summary>
        private string m_UserName;

        /// <summary>
        /// The password.
        /// </summary>
        private string m_UserPassword;

        /// <summary>
        /// Whether or not to permit anonymous authentication.
        /// </summary>
        private bool m_AllowAnonymous;

        // Since v1.6
        /// <summary>
        /// Whether or not to use proxy.
        /// </summary>
        private bool m_UseProxy;

        // Since v1.6
        /// <summary>
        /// Whether or not to use passive mode.
        /// </summary>
        private bool m_UsePassive;

        #endregion
        #region Constructors and destructor

        /// <summary>
        /// Constructors.
        /// </summary>
        public FtpImageTransferSetting()
            : base(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanTransferProtocolType.Ftp)
        {
            // Defaults describe an anonymous login on port 21 into the root folder, with proxy and
            // passive mode off.
            m_Address = string.Empty;
            // 21 is the standard FTP control port and the low end of the documented 21 to 65535
            // range.
            m_PortNo = 21;
            m_Directory = "\\";
            m_UseProxy = false;
            m_UsePassive = false;
            m_AllowAnonymous = true;
            // The user name matches the anonymous default so the settings agree before any change.
            m_UserName = "anonymous";
            m_UserPassword = string.Empty;
        } //constructor

        #endregion
        #region Common methods

        /// <summary>
        /// Convert to FTP image transfer setting specific class..
        /// </summary>
        /// <returns>
        /// The instance generated.
        /// </returns>
        public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting ToImageTransferProtocolSetting()
        {
            // The base builds the shared part first; the FTP block is then added to that same
            // object.
            SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting transferSetting = base.ToImageTransferProtocolSetting();
            // A new FTP block is always created, replacing anything the base may have set there.
            transferSetting.FtpConfiguration = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS.FtpConfiguration();
            transferSetting.FtpConfiguration.Address = m_Address;
            // The port goes out as text, so 21 becomes "21"; no range check is applied here.
            transferSetting.FtpConfiguration.PortNo = m_PortNo.ToString();
            transferSetting.FtpConfiguration.Folder = m_Directory;
            transferSetting.FtpConfiguration.User = m_UserName;
            transferSetting.FtpConfiguration.Password = m_UserPassword;
            // On and off flags go through OFFON, and Parse reads them back the same way, so a
            // value survives a round trip.
            transferSetting.FtpConfiguration.Anonymous = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert.OFFON(m_AllowAnonymous);
            transferSetting.FtpConfiguration.Proxy = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert.OFFON(m_UseProxy);
            transferSetting.FtpConfiguration.Passive = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert.OFFON(m_UsePassive);
            return transferSetting;
        } //ToImageTransferProtocolSetting

        /// <summary>
        /// Convert from FTP image transfer setting specific class.
        /// </summary>
        /// <param name="source">
        /// Conversion source.
        /// </param>
        public override void Parse(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting source)
        {
            // The base reads the shared fields first; the FTP fields then follow only if present.
            base.Parse(source);
            // With no FTP block, every FTP field keeps its earlier value, such as the constructor
            // defaults.
            if (source.FtpConfiguration != null)
            {
                m_Address = source.FtpConfiguration.Address;
                // int.Parse throws if the port text is null, not numeric, or outside the int
                // range, leaving the fields before this one already updated.
                m_PortNo = int.Parse(source.FtpConfiguration.PortNo);
                m_Directory = source.FtpConfiguration.Folder;
                m_UserName = source.FtpConfiguration.User;
                m_UserPassword = source.FtpConfiguration.Password;
                m_AllowAnonymous = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert.OFFON(source.FtpConfiguration.Anonymous);
                m_UseProxy = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert.OFFON(source.FtpConfiguration.Proxy);
                m_UsePassive = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert.OFFON(source.FtpConfiguration.Passive);
            }
        } //Parse

        #endregion
        #region Specific method

        /// <summary>
        /// Get and set the value - address.
        /// </summary>
        public string Address
        {
            get
            {
                // Can be null after Parse if the source address was null.
                return m_Address;
            }

            set
            {
                m_Address = value;
            }
        } //Address

        /// <summary>
        /// Get and set the value - port number.
        /// </summary>
        public int PortNo
        {
            get
            {
                // Holds whatever was set or parsed; the 21 to 65535 range is not enforced.
                return m_PortNo;
            }

            set
            {
                // Any int is accepted, including 0 or negatives; it is sent out as text unchanged.
                m_PortNo = value;
            }
        } //PortNo

        /// <summary>
        /// Get and set the value - directory.
        /// </summary>
        public string Directory
        {
            get
            {
                // Defaults to a single backslash; the value is passed on as the folder text
                // unchanged.
                return m_Directory;
            }

            set
            {
                m_Directory = value;
            }
        } //Directory

        /// <summary>
        /// Get and set the value - user name.
        /// </summary>
        public string UserName
        {
            get
            {
                // Defaults to "anonymous" to match AllowAnonymous being on.
                return m_UserName;
            }

            set
            {
                // Changing this does not change AllowAnonymous; the two are set separately.
                m_UserName = value;
            }
        } //UserName

        /// <summary>
        /// Get and set the value - the password.
        /// </summary>
        public string UserPassword
        {
            get
            {
                // Starts empty, not null, until set or parsed.
                return m_UserPassword;
            }

            set
            {
                // Stored and sent as plain text in the FTP block.
                m_UserPassword = value;
            }
        } //UserPassword

        /// <summary>
        /// Get and set the value - whether or not to admit anonymous authentication.
        /// </summary>
        public bool AllowAnonymous
        {
            get
            {
                // Defaults to true; sent to the device as an on or off flag.
                return m_AllowAnonymous;
            }

            set
            {
                // Does not clear or alter the stored user name and password.
                m_AllowAnonymous = value;
            }
        } //AllowAnonymous

        // Since v1.6
        /// <summary>
        /// Get and set the value - whether or not to use proxy.
        /// </summary>
        public bool UseProxy
        {
            get
            {
                // Off by default.
                return m_UseProxy;
            }

            set
            {
                // Sent as an on or off flag in the FTP block.
                m_UseProxy = value;
            }
        } //UseProxy

        // Since v1.6
        /// <summary>
        /// Get and set the value - whether or not to use passive mode.
        /// </summary>
        public bool UsePassive
        {
            get
            {
                // Off by default.
                return m_UsePassive;
            }

            set
            {
                // Sent as an on or off flag in the FTP block.
                m_UsePassive = value;
            }
        }//UsePassive

        #endregion
    }//FtpImageTransferSetting
    #endregion

} //DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
