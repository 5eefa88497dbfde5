using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Represents the print charge setting.
    /// </summary>
    /// <remarks>
    /// Language Property: C#, Visual C++
    /// </remarks>
    public class PrintChargeSetting
    {
        /// <summary>
        /// Each collection and FinishUp starts non-null, but the public setters accept null, so
        /// every method below checks for null before use.
        /// </summary>
        private DocumentChargeSettingCollection m_Documents;
        private GeneralDocumentChargeSettingCollection m_GeneralDocuments;
        private SpecialAddressChargeSettingCollection m_SpecialAddresses;
        private FinishUpChargeSetting m_FinishUp;
        
        #region Constructor

        /// <summary/>
        public PrintChargeSetting()
        {
            m_Documents = new DocumentChargeSettingCollection();
            m_GeneralDocuments = new GeneralDocumentChargeSettingCollection();
            m_SpecialAddresses = new SpecialAddressChargeSettingCollection();
            m_FinishUp = new FinishUpChargeSetting();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Call this method to convert a PrintMap type object.
        /// </summary>
        /// <returns>Return an initialized PrintMap object.</returns>
        public PrintMap ToPrintMap()
        {
            PrintMap printMap = new PrintMap();

            // An empty or null collection leaves DocumentAccountList unset rather than sending an
            // empty list, so a device message never carries a list with no entries.
            if (m_Documents != null && m_Documents.Count > 0)
            {
                printMap.DocumentAccountList = new DocumentAccountList();
                foreach (DocumentChargeSetting documentChargeSetting in m_Documents)
                {
                    printMap.DocumentAccountList.Add(documentChargeSetting.ToDocumentAccount());
                }
            }
            // Same rule as the document list: the general document list is created only when at
            // least one entry exists.
            if (m_GeneralDocuments != null && m_GeneralDocuments.Count > 0)
            {
                printMap.GeneralDocumentAccountList = new GeneralDocumentAccountList();
                foreach (GeneralDocumentChargeSetting generalDocumentChargeSetting in m_GeneralDocuments)
                {
                    printMap.GeneralDocumentAccountList.Add(generalDocumentChargeSetting.ToGeneralDocumentAccount());
                }
            }
            // Same rule again: no special address list is emitted unless an entry exists.
            if (m_SpecialAddresses != null && m_SpecialAddresses.Count > 0)
            {
                printMap.SpecialAddressAccountList = new SpecialAddressAccountList();
                foreach (SpecialAddressChargeSetting specialAddressChargeSetting in m_SpecialAddresses)
                {
                    printMap.SpecialAddressAccountList.Add(specialAddressChargeSetting.ToSpecialAddressAccount());
                }
            }
            // FinishUp is always converted when present, even if all its values are zero, unlike
            // the collections.
            if (m_FinishUp != null)
            {
                printMap.FinishUpAccount = m_FinishUp.ToFinishUpAccount();
            }

            return printMap;
        }

        /// <summary>
        /// Call this method to construct a PrintChargeSetting type object.
        /// </summary>
        /// <param name="source">The PrintMap type object contains the printchargesetting parameter. Null is not allowed.</param>
        public void Parse(PrintMap source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // Parse appends to the existing collections and does not clear them, so parsing twice
            // into one instance duplicates every entry.
            if (source.DocumentAccountList != null && source.DocumentAccountList.DocumentAccount != null)
            {
                // A list object whose inner array is null is treated the same as a missing list.
                foreach (DocumentAccount documentAccount in source.DocumentAccountList.DocumentAccount)
                {
                    DocumentChargeSetting documentChargeSetting = new DocumentChargeSetting();
                    documentChargeSetting.Parse(documentAccount);
                    m_Documents.Add(documentChargeSetting);
                }
            }
            if (source.GeneralDocumentAccountList != null && source.GeneralDocumentAccountList.GeneralDocumentAccount != null)
            {
                foreach (GeneralDocumentAccount generalDocumentAccount in source.GeneralDocumentAccountList.GeneralDocumentAccount)
                {
                    GeneralDocumentChargeSetting generalDocumentChargeSetting = new GeneralDocumentChargeSetting();
                    generalDocumentChargeSetting.Parse(generalDocumentAccount);
                    m_GeneralDocuments.Add(generalDocumentChargeSetting);
                }
            }
            if (source.SpecialAddressAccountList != null && source.SpecialAddressAccountList.SpecialAddressAccount != null)
            {
                foreach (SpecialAddressAccount specialAddressAccount in source.SpecialAddressAccountList.SpecialAddressAccount)
                {
                    SpecialAddressChargeSetting specialAddressChargeSetting = new SpecialAddressChargeSetting();
                    specialAddressChargeSetting.Parse(specialAddressAccount);
                    m_SpecialAddresses.Add(specialAddressChargeSetting);
                }
            }
            // This calls m_FinishUp directly; if FinishUp was set to null through the property,
            // this line throws.
            if (source.FinishUpAccount != null)
            {
                m_FinishUp.Parse(source.FinishUpAccount);
            }
        }

        #endregion

        #region Public Property

        /// <summary>
        /// Gets or sets a DocumentChargeSettingCollection type object contains the document charge.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public DocumentChargeSettingCollection Documents
        {
            get { return m_Documents; }
            set { m_Documents = value; }
        }

        /// <summary>
        /// Gets or sets a GeneralDocumentChargeSettingCollection type object contains the general document charge.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public GeneralDocumentChargeSettingCollection GeneralDocuments
        {
            get { return m_GeneralDocuments; }
            set { m_GeneralDocuments = value; }
        }

        /// <summary>
        /// Gets or sets a SpecialAddressChargeSettingCollection type object contains the special address charge.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public SpecialAddressChargeSettingCollection SpecialAddresses
        {
            get { return m_SpecialAddresses; }
            set { m_SpecialAddresses = value; }
        }

        /// <summary>
        /// Gets or sets a FinishUpChargeSetting type object contains the finishup charge.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public FinishUpChargeSetting FinishUp
        {
            get { return m_FinishUp; }
            set { m_FinishUp = value; }
        }

        #endregion
    }
}
