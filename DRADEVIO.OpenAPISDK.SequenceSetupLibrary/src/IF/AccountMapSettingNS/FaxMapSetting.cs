using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Holds the credit setting of a fax line.
    /// </summary>
    public class FaxMapSetting
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="FaxMapSetting" /> class.
        /// </summary>
        public FaxMapSetting()
        {
            // A fax line starts disabled, with zero connect and communication costs.
            this.m_Enable = false;
            this.m_DocumentCredits = new FaxDocumentCreditCollection();
            this.m_Connect = default(decimal);
            this.m_Communication = default(decimal);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Create <see cref="FaxMap" /> instance.
        /// </summary>
        /// <returns><see cref="FaxMap" /> instance.</returns>
        public FaxMap ToFaxMap()
        {
            FaxMap faxMap = new FaxMap();
            // The document list is created only when the line is enabled, and connect and
            // communication costs are always sent, "0" when unset.
            if (this.m_Enable)
            {
                faxMap.FaxDocumentAccountList = new FaxDocumentAccountList();
                foreach(FaxDocumentCreditSetting credit in this.m_DocumentCredits)
                {
                    faxMap.FaxDocumentAccountList.Add(credit.ToFaxDocumentAccount());
                }
            }
            faxMap.ConnectAccount = this.m_Connect.ToString(System.Globalization.CultureInfo.InvariantCulture);
            faxMap.CommunicationAccount = this.m_Communication.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return faxMap;
        }

        /// <summary>
        /// Parse XML as an instance of the <see cref="FaxMap" />.
        /// </summary>
        /// <param name="source">The <see cref="FaxMap" />.</param>
        public void Parse(FaxMap source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // FaxDocumentAccountList
            if (source.FaxDocumentAccountList != null &&
                source.FaxDocumentAccountList.FaxDocumentAccount != null)
            {
                // The line becomes enabled only when a document account list is present, even an
                // empty one. Costs alone do not enable it.
                this.m_Enable = true;
                foreach (FaxDocumentAccount document in source.FaxDocumentAccountList.FaxDocumentAccount)
                {
                    FaxDocumentCreditSetting credit = new FaxDocumentCreditSetting();
                    credit.Parse(document);
                    // Entries are added after the existing ones, so repeated parsing duplicates
                    // them.
                    this.m_DocumentCredits.Add(credit);
                }
            }
            // ConnectAccount
            if (source.ConnectAccount != null)
            {
                // Parsing uses invariant culture, matching ToFaxMap, so "1.5" reads back as 1.5 on
                // any locale.
                this.m_Connect = decimal.Parse(source.ConnectAccount, System.Globalization.CultureInfo.InvariantCulture);
            }
            // CommunicationAccount
            if (source.CommunicationAccount != null)
            {
                this.m_Communication = decimal.Parse(source.CommunicationAccount, System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the Enable.
        /// </summary>
        public bool Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
        /// <summary>
        /// Gets or sets the DocumentCredits.
        /// </summary>
        public FaxDocumentCreditCollection DocumentCredits
        {
            get { return this.m_DocumentCredits; }
            set { this.m_DocumentCredits = value; }
        }
        /// <summary>
        /// Gets or sets the Connect credit.
        /// </summary>
        public decimal Connect
        {
            get { return this.m_Connect; }
            set { this.m_Connect = value; }
        }
        /// <summary>
        /// Gets or sets the Communication credit.
        /// </summary>
        public decimal Communication
        {
            get { return this.m_Communication; }
            set { this.m_Communication = value; }
        }
        #endregion

        #region Fields
        private bool m_Enable;
        private FaxDocumentCreditCollection m_DocumentCredits;
        private decimal m_Connect;
        private decimal m_Communication;
        #endregion
    }
}
