using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Holds the account map configuration (which accounts are enabled, currency, document sizes,
    /// scan account form and unit size) of an application.
    /// </summary>
    public class AccountMapConfigurationSetting
    {
        #region Members
        private int m_ApplicationNo;
        private string m_ApplicationID;
        private AccountMapConfiguration m_Configuration;
        private string m_CurrencyUnit;
        private DocumentSizeList m_DocumentSizeList;
        private string m_ScanAccountForm;
        private string m_UnitSize;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AccountMapConfigurationSetting" /> class.
        /// </summary>
        public AccountMapConfigurationSetting()
        {
            this.m_ApplicationNo = 0;
            this.m_ApplicationID = string.Empty;
            this.m_Configuration = new AccountMapConfiguration();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Create <see cref="ReqSetAccountMapConfiguration" /> instance.
        /// </summary>
        /// <returns><see cref="ReqSetAccountMapConfiguration" /> instance.</returns>
        public ReqSetAccountMapConfiguration ToReqSetAccountMapConfiguration()
        {
            ReqSetAccountMapConfiguration request = new ReqSetAccountMapConfiguration();
            request.ApplicationRegistration = new ReqSetAccountMapConfigurationNS.ApplicationRegistration();
            request.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
            request.ApplicationRegistration.ID = this.m_ApplicationID;
            request.Configuration = this.m_Configuration;
            request.CurrencyUnit = this.m_CurrencyUnit;
            request.DocumentSizeList = this.m_DocumentSizeList;
            request.ScanAccountForm = this.m_ScanAccountForm;
            request.UnitSize = this.m_UnitSize;
            return request;
        }

        /// <summary>
        /// Parse XML as an instance of the <see cref="ResGetAccountMapConfiguration" />.
        /// </summary>
        /// <param name="source">The <see cref="ResGetAccountMapConfiguration" />.</param>
        public void Parse(ResGetAccountMapConfiguration source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            this.m_Configuration = source.Configuration;
            this.m_CurrencyUnit = source.CurrencyUnit;
            this.m_DocumentSizeList = source.DocumentSizeList;
            this.m_ScanAccountForm = source.ScanAccountForm;
            this.m_UnitSize = source.UnitSize;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Application number.
        /// </summary>
        public int ApplicationNo
        {
            get { return this.m_ApplicationNo; }
            set { this.m_ApplicationNo = value; }
        }

        /// <summary>
        /// Application ID.
        /// </summary>
        public string ApplicationID
        {
            get { return this.m_ApplicationID; }
            set { this.m_ApplicationID = value; }
        }

        /// <summary>
        /// Which accounts are enabled.
        /// </summary>
        public AccountMapConfiguration Configuration
        {
            get { return this.m_Configuration; }
            set { this.m_Configuration = value; }
        }

        /// <summary>
        /// Currency unit.
        /// </summary>
        public string CurrencyUnit
        {
            get { return this.m_CurrencyUnit; }
            set { this.m_CurrencyUnit = value; }
        }

        /// <summary>
        /// Document sizes.
        /// </summary>
        public DocumentSizeList DocumentSizeList
        {
            get { return this.m_DocumentSizeList; }
            set { this.m_DocumentSizeList = value; }
        }

        /// <summary>
        /// Scan account form.
        /// </summary>
        public string ScanAccountForm
        {
            get { return this.m_ScanAccountForm; }
            set { this.m_ScanAccountForm = value; }
        }

        /// <summary>
        /// Unit size.
        /// </summary>
        public string UnitSize
        {
            get { return this.m_UnitSize; }
            set { this.m_UnitSize = value; }
        }
        #endregion
    }
}
