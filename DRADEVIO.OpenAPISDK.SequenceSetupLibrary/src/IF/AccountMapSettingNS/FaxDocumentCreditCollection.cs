using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Collection of <see cref="FaxDocumentCreditSetting" />.
    /// </summary>
    public class FaxDocumentCreditCollection : CollectionBase
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="FaxDocumentCreditCollection" /> class.
        /// </summary>
        public FaxDocumentCreditCollection() : base()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Add a <see cref="FaxDocumentCreditSetting" />. 
        /// </summary>
        /// <param name="credit"><see cref="FaxDocumentCreditSetting" />.</param>
        /// <returns>The zero-based index at which value has been inserted.</returns>
        public int Add(FaxDocumentCreditSetting credit)
        {
            // Entries are not checked for duplicate IDs.
            return List.Add(credit);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the DocumentSize Credit.
        /// </summary>
        /// <param name="documentSizeID">The DocumentSize ID.</param>
        /// <returns><see cref="FaxDocumentCreditSetting" />.</returns>
        public FaxDocumentCreditSetting this[int documentSizeID]
        {
            // The index here is a document size ID, not a position. The first match is returned,
            // or null when none matches.
            get
            {
                foreach (FaxDocumentCreditSetting collection in this.List)
                {
                    if (collection.ID == documentSizeID)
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
