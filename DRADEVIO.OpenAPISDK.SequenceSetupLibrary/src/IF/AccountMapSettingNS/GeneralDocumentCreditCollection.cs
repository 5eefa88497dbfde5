using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Collection of <see cref="GeneralDocumentCreditSetting" />.
    /// </summary>
    public class GeneralDocumentCreditCollection : CollectionBase
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralDocumentCreditCollection" /> class.
        /// </summary>
        public GeneralDocumentCreditCollection()
            : base()
        {
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Add a <see cref="GeneralDocumentCreditSetting" />. 
        /// </summary>
        /// <param name="GeneralDocumentAccount"><see cref="GeneralDocumentCreditSetting" />.</param>
        /// <returns>The zero-based index at which value has been inserted.</returns>
        public int Add(GeneralDocumentCreditSetting GeneralDocumentAccount)
        {
            // Entries are not checked for duplicate IDs.
            return List.Add(GeneralDocumentAccount);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets a <see cref="GeneralDocumentCreditSetting" />.
        /// </summary>
        /// <param name="DocumentSizeID">The DocumentSize ID.</param>
        /// <returns><see cref="GeneralDocumentCreditSetting" />.</returns>
        public GeneralDocumentCreditSetting this[int DocumentSizeID]
        {
            // The index here is a document size ID, not a position. The first match is returned,
            // or null when none matches, found by a linear scan.
            get
            {
                foreach (GeneralDocumentCreditSetting collection in this.List)
                {
                    if (collection.ID == DocumentSizeID)
                    {
                        return collection;
                    }
                }
                return null;
            }
        }
        #endregion
    }
}
