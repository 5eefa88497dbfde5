using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Holds the credit setting of a document size.
    /// </summary>
    public class DocumentCreditSetting
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentCreditSetting" /> class.
        /// </summary>
        public DocumentCreditSetting(int id)
        {
            // An ID of 0 is used when no ID is given.
            this.m_ID = id;
            this.m_MediaInfos = new MediaInfoCollection();
            this.m_ColorTypeCredit = new ColorTypeCreditSetting();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentCreditSetting" /> class.
        /// </summary>
        public DocumentCreditSetting()
            : this(0)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Create <see cref="DocumentAccount" /> instance.
        /// </summary>
        /// <returns><see cref="DocumentAccount" /> instance.</returns>
        public DocumentAccount ToDocumentAccount()
        {
            DocumentAccount documentAccount = new DocumentAccount();
            documentAccount.ID = this.m_ID.ToString();
            // The media list is always created, even when it is empty.
            documentAccount.MediaInfoList = new MediaInfoList();
            foreach (PaperType paperType in this.m_MediaInfos)
            {
                documentAccount.MediaInfoList.Add(MediaInfoCollection.ToMediaInfo(paperType));
            }
            if (this.m_ColorTypeCredit != null)
            {
                documentAccount.ColorTypeAccount = this.m_ColorTypeCredit.ToColorTypeAccount();
            }
            return documentAccount;
        }

        /// <summary>
        /// Parse XML as an instance of the <see cref="DocumentAccount" />.
        /// </summary>
        /// <param name="source">The <see cref="DocumentAccount" />.</param>
        public void Parse(DocumentAccount source)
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
            // MediaInfoList
            if (source.MediaInfoList != null && source.MediaInfoList.ArraySize != "0")
            {
                foreach (MediaInfo info in source.MediaInfoList.MediaInfo)
                {
                    // Paper types are added after any already held.
                    this.m_MediaInfos.Add(MediaInfoCollection.ToPaperType(info));
                }
            }
            // ColorTypeAccount
            if (source.ColorTypeAccount != null)
            {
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
        /// Gets or sets the MediaInfos.
        /// </summary>
        public MediaInfoCollection MediaInfos
        {
            get { return this.m_MediaInfos; }
            set { this.m_MediaInfos = value; }
        }
        /// <summary>
        /// Gets or sets the ColorTypeCredit.
        /// </summary>
        public ColorTypeCreditSetting ColorTypeCredit
        {
            get { return this.m_ColorTypeCredit; }
            set { this.m_ColorTypeCredit = value; }
        }
        #endregion

        #region Fields
        private int m_ID;
        private MediaInfoCollection m_MediaInfos;
        private ColorTypeCreditSetting m_ColorTypeCredit;
        #endregion
    }
}
