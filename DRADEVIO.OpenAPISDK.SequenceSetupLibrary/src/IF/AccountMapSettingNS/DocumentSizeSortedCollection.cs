using System;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Sorted collection of <see cref="DocumentSizeSetting" />.
    /// </summary>
    public class DocumentSizeSortedCollection : CollectionBase
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentSizeSortedCollection" /> class.
        /// </summary>
        public DocumentSizeSortedCollection()
            : base()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Add a <see cref="DocumentSizeSetting" />.
        /// </summary>
        /// <param name="size">The <see cref="DocumentSizeSetting" />.</param>
        /// <returns>The zero-based index at which value has been inserted.</returns>
        public int Add(DocumentSizeSetting size)
        {
            // The returned index is the position before sorting. For example, adding 5 to [10, 20]
            // returns 2, but the item ends up at 0.
            int ret = List.Add(size);
            this.InnerList.Sort();
            return ret;
        }
        /// <summary>
        /// Sort.
        /// </summary>
        public void Sort()
        {
            // Sorting uses CompareTo, so every entry must be a DocumentSizeSetting.
            this.InnerList.Sort();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the <see cref="DocumentSizeSetting" /> at the index.
        /// </summary>
        public DocumentSizeSetting this[int index]
        {
            get { return ((DocumentSizeSetting)(List[index])); }
            set 
            {
                List[index] = value;
                // Setting re-sorts the list, so the new item may not stay at the index it was set
                // at.
                this.InnerList.Sort();
            }
        }
        #endregion
    }
}
