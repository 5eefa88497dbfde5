using System.Collections;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Collection of <see cref="DocumentCreditSetting" />.
    /// </summary>
    public class DocumentCreditCollection : CollectionBase
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentCreditCollection" /> class.
        /// </summary>
        public DocumentCreditCollection()
            : base()
        {
        }
        #endregion

		#region Methods
        /// <summary>
        /// Add a <see cref="DocumentCreditSetting" />. 
        /// </summary>
        /// <param name="documentAccount"><see cref="DocumentCreditSetting" />.</param>
        /// <returns>The zero-based index at which value has been inserted.</returns>
		public int Add(DocumentCreditSetting documentAccount)
		{
			// Entries are not checked for duplicate IDs, so two settings with the same ID can both
			// be added.
			return List.Add(documentAccount);
		}
        #endregion

        #region Properties
        /// <summary>
        /// Gets a <see cref="DocumentCreditSetting" />.
        /// </summary>
        /// <param name="documentSizeID">The document size ID.</param>
        /// <returns><see cref="DocumentCreditSetting" />.</returns>
        public DocumentCreditSetting this[int documentSizeID]
        {
            // The index here is a document size ID, not a position. The first entry with that ID
            // is returned, or null when none matches, found by a linear scan.
            get
            {
                foreach (DocumentCreditSetting collection in List)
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
