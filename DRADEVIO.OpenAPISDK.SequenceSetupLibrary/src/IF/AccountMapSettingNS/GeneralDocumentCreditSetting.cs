using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Holds the credit setting of a general document.
    /// </summary>
    public class GeneralDocumentCreditSetting
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralDocumentCreditSetting" /> class.
        /// </summary>
        public GeneralDocumentCreditSetting(int id)
        {
            // The colour credits are created here so that Parse can use them without a null check.
            this.m_ID = id;
            this.m_ColorTypeCredit = new ColorTypeCreditSetting();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralDocumentCreditSetting" /> class.
        /// </summary>
        public GeneralDocumentCreditSetting()
            : this(0)
        {
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Create <see cref="GeneralDocumentAccount" /> instance.
        /// </summary>
        /// <returns><see cref="GeneralDocumentAccount" /> instance.</returns>
        public GeneralDocumentAccount ToGeneralDocumentAccount()
        {
            GeneralDocumentAccount generalDocumentAccount = new GeneralDocumentAccount();
            generalDocumentAccount.ID = this.m_ID.ToString();
            // With the colour credits set to null, the account is sent with only its ID.
            if (this.m_ColorTypeCredit != null)
            {
                generalDocumentAccount.ColorTypeAccount = this.m_ColorTypeCredit.ToColorTypeAccount();
            }
            return generalDocumentAccount;
        }

        /// <summary>
        /// Parse XML as an instance of the <see cref="GeneralDocumentAccount" />.
        /// </summary>
        /// <param name="source">The <see cref="GeneralDocumentAccount" />.</param>
        public void Parse(GeneralDocumentAccount source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // ID
            if (source.ID != null)
            {
                // int.Parse throws on non-numeric text, and an absent ID keeps the current one.
                this.m_ID = int.Parse(source.ID);
            }
            // ColorTypeAccount
            if (source.ColorTypeAccount != null)
            {
                // Absent colour credits keep the current values.
                this.m_ColorTypeCredit.Parse(source.ColorTypeAccount);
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
        /// Gets or sets the ColorType Credit.
        /// </summary>
        public ColorTypeCreditSetting ColorTypeCredit
        {
            get { return this.m_ColorTypeCredit; }
            set { this.m_ColorTypeCredit = value; }
        }
        #endregion

        #region Fields
        private int m_ID;
        private ColorTypeCreditSetting m_ColorTypeCredit;
        #endregion
    }
}
