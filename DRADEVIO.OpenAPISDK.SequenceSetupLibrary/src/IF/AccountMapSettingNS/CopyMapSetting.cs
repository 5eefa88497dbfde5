/*
 * Holds the copy credit setting: an Enable flag, per-document-size credits, general document
 * credits and finishing credits. It converts these to and from a CopyMap. ToCopyMap does not read
 * Enable. The caller checks Enable to decide whether the copy map is sent at all. Parse appends
 * the response's entries to the existing collections and sets Enable when either list is present.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Holds the copy credit setting.
    /// </summary>
    public class CopyMapSetting
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CopyMapSetting" /> class.
        /// </summary>
        public CopyMapSetting()
        {
            // The setting starts disabled, with empty collections and a finishing credit of all
            // zeros.
            this.m_Enable = false;
            this.m_DocumentCredits = new DocumentCreditCollection();
            this.m_GeneralDocumentCredits = new GeneralDocumentCreditCollection();
            this.m_FinishUpCredit = new FinishUpCreditSetting();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Create <see cref="CopyMap" /> instance.
        /// </summary>
        /// <returns><see cref="CopyMap" /> instance.</returns>
        public CopyMap ToCopyMap()
        {
            CopyMap copyMap = new CopyMap();
            // An empty or null collection leaves DocumentAccountList null, so the element is
            // omitted rather than sent empty.
            if (this.m_DocumentCredits != null && this.m_DocumentCredits.Count > 0)
            {
                copyMap.DocumentAccountList = new DocumentAccountList();
                foreach (DocumentCreditSetting document in this.m_DocumentCredits)
                {
                    // Entries are converted in collection order, which is the order they were
                    // added.
                    copyMap.DocumentAccountList.Add(document.ToDocumentAccount());
                }
            }
            if (this.m_GeneralDocumentCredits != null && this.m_GeneralDocumentCredits.Count > 0)
            {
                copyMap.GeneralDocumentAccountList = new GeneralDocumentAccountList();
                foreach (GeneralDocumentCreditSetting general_document in this.m_GeneralDocumentCredits)
                {
                    copyMap.GeneralDocumentAccountList.Add(general_document.ToGeneralDocumentAccount());
                }
            }
            // The finishing credit is sent whenever it is non-null. The default sends "0" for
            // every field.
            if (this.m_FinishUpCredit != null)
            {
                copyMap.FinishUpAccount = this.m_FinishUpCredit.ToFinishUpAccount();
            }
            return copyMap;
        }

        /// <summary>
        /// Parse XML as an instance of the <see cref="CopyMap" />.
        /// </summary>
        /// <param name="source">The <see cref="CopyMap" />.</param>
        public void Parse(CopyMap source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // DocumentAccountList
            if (source.DocumentAccountList != null &&
                source.DocumentAccountList.DocumentAccount != null)
            {
                // Enable becomes true as soon as the list's array is present, even when it holds
                // no entries. Parse never sets Enable back to false.
                this.m_Enable = true;
                foreach (DocumentAccount accountDoc in source.DocumentAccountList.DocumentAccount)
                {
                    DocumentCreditSetting credit = new DocumentCreditSetting();
                    credit.Parse(accountDoc);
                    // Credits are appended to the existing collection, so parsing twice into one
                    // instance keeps both sets. Nothing checks for duplicate IDs, and the
                    // collection's indexer returns the first matching ID.
                    this.m_DocumentCredits.Add(credit);
                }
            }
            // GeneralDocumentAccountList
            if (source.GeneralDocumentAccountList != null &&
                source.GeneralDocumentAccountList.GeneralDocumentAccount != null)
            {
                // Either list alone is enough to enable the setting.
                this.m_Enable = true;
                foreach (GeneralDocumentAccount streamDoc in source.GeneralDocumentAccountList.GeneralDocumentAccount)
                {
                    GeneralDocumentCreditSetting credit = new GeneralDocumentCreditSetting();
                    credit.Parse(streamDoc);
                    this.m_GeneralDocumentCredits.Add(credit);
                }
            }
            // FinishUpAccount
            if (source.FinishUpAccount != null)
            {
                // The response is parsed into the existing finishing credit. When it is absent,
                // the previous values are kept.
                this.m_FinishUpCredit.Parse(source.FinishUpAccount);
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
        public DocumentCreditCollection DocumentCredits
        {
            get { return this.m_DocumentCredits; }
            set { this.m_DocumentCredits = value; }
        }
        /// <summary>
        /// Gets or sets the GeneralDocumentCredits.
        /// </summary>
        public GeneralDocumentCreditCollection GeneralDocumentCredits
        {
            get { return this.m_GeneralDocumentCredits; }
            set { this.m_GeneralDocumentCredits = value; }
        }
        /// <summary>
        /// Gets or sets the FinishUp <see cref="FinishUpCreditSetting" />.
        /// </summary>
        public FinishUpCreditSetting FinishUp
        {
            get { return this.m_FinishUpCredit; }
            set { this.m_FinishUpCredit = value; }
        }
        #endregion

        #region Fields
        /// <summary>
        /// This flag is read by AccountMapSetting, not by ToCopyMap.
        /// </summary>
        private bool m_Enable;
        private DocumentCreditCollection m_DocumentCredits;
        private GeneralDocumentCreditCollection m_GeneralDocumentCredits;
        private FinishUpCreditSetting m_FinishUpCredit;
        #endregion
    }
}
