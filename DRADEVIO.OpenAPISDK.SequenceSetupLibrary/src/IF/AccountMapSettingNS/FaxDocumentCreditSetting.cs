using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Holds the fax credit setting of a document size.
    /// </summary>
    public class FaxDocumentCreditSetting
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="FaxDocumentCreditSetting" /> class.
        /// </summary>
        public FaxDocumentCreditSetting()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Create <see cref="FaxDocumentAccount" /> instance.
        /// </summary>
        /// <returns><see cref="FaxDocumentAccount" /> instance.</returns>
        public FaxDocumentAccount ToFaxDocumentAccount()
        {
            // Invariant culture keeps "." as the decimal point whatever the locale. Decimal keeps
            // its scale, so 1.50 is sent as "1.50".
            FaxDocumentAccount faxDocumentAccount = new FaxDocumentAccount()
            {
                ID = this.m_ID.ToString(),
                Standard = this.m_Standard.ToString(System.Globalization.CultureInfo.InvariantCulture),
                Fine = this.m_Fine.ToString(System.Globalization.CultureInfo.InvariantCulture),
                SuperFine = this.m_SuperFine.ToString(System.Globalization.CultureInfo.InvariantCulture),
                UltraFine = this.m_UltraFine.ToString(System.Globalization.CultureInfo.InvariantCulture)
            };
            return faxDocumentAccount;
        }

        /// <summary>
        /// Parse XML as an instance of the <see cref="FaxDocumentAccount" />.
        /// </summary>
        /// <param name="source">The <see cref="FaxDocumentAccount" />.</param>
        public void Parse(FaxDocumentAccount source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // ID
            if (source.ID != null)
            {
                // int.Parse throws on non-numeric text.
                this.m_ID = int.Parse(source.ID);
            }
            // Standard
            if (source.Standard != null)
            {
                // Each absent value keeps the current one, which is zero on a new instance.
                this.m_Standard = decimal.Parse(source.Standard, System.Globalization.CultureInfo.InvariantCulture);
            }
            // Fine
            if (source.Fine != null)
            {
                this.m_Fine = decimal.Parse(source.Fine, System.Globalization.CultureInfo.InvariantCulture);
            }
            // SuperFine
            if (source.SuperFine != null)
            {
                this.m_SuperFine = decimal.Parse(source.SuperFine, System.Globalization.CultureInfo.InvariantCulture);
            }
            // UltraFine
            if (source.UltraFine != null)
            {
                this.m_UltraFine = decimal.Parse(source.UltraFine, System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        public int ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }
        /// <summary>
        /// Gets or sets the Standard.
        /// </summary>
        public decimal Standard
        {
            get { return this.m_Standard; }
            set { this.m_Standard = value; }
        }
        /// <summary>
        /// Gets or sets the Fine.
        /// </summary>
        public decimal Fine
        {
            get { return this.m_Fine; }
            set { this.m_Fine = value; }
        }
        /// <summary>
        /// Gets or sets the SuperFine.
        /// </summary>
        public decimal SuperFine
        {
            get { return this.m_SuperFine; }
            set { this.m_SuperFine = value; }
        }
        /// <summary>
        /// Gets or sets the UltraFine.
        /// </summary>
        public decimal UltraFine
        {
            get { return this.m_UltraFine; }
            set { this.m_UltraFine = value; }
        }
        #endregion

        #region Fields
        private int m_ID;
        private decimal m_Standard;
        private decimal m_Fine;
        private decimal m_SuperFine;
        private decimal m_UltraFine;
        #endregion
    }
}
