using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Holds a document size.
    /// </summary>
    public class DocumentSizeSetting : IComparable
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentSizeSetting" /> class.
        /// </summary>
        /// <param name="size">The <see cref="long"/>.</param>
        public DocumentSizeSetting(long size)
        {
            // The size is stored as given, with no range check.
            this.m_Size = size;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentSizeSetting" /> class.
        /// </summary>
        public DocumentSizeSetting()
            : this(0)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Deep copy method.
        /// </summary>
        /// <returns>Instance of <see cref="DocumentSizeSetting"/>.</returns>
        public DocumentSizeSetting Clone()
        {           
            // Copies the single value; there is nothing deeper to copy.
            DocumentSizeSetting documentSizeSetting = new DocumentSizeSetting()
            {
                Size = this.m_Size
            };
            return documentSizeSetting;
        }
        /// <summary>
        /// Create <see cref="DocumentSize" /> instance.
        /// </summary>
        /// <returns><see cref="DocumentSize" /> instance.</returns>
        public DocumentSize ToDocumentSize()
        {
            DocumentSize documentSize = new DocumentSize()
            {
                Size = this.m_Size.ToString()
            };
            return documentSize;
        }

        /// <summary>
        /// Parse XML as an instance of the <see cref="DocumentSize" />.
        /// </summary>
        /// <param name="source">The <see cref="DocumentSize" />.</param>
        public void Parse(DocumentSize source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            if (source.Size != null)
            {
                // long.Parse throws on non-numeric text, and an absent size keeps the current
                // value.
                this.m_Size = long.Parse(source.Size);
            }
        }
        /// <summary>
        /// Comparison method.
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>0: Equal, -1: Smaller, 1: Greater.</returns>
        public int CompareTo(object obj)
        {
            // Only another DocumentSizeSetting can be compared, so null or any other type throws
            // ArgumentException. The order is ascending by Size, so 100 comes before 250.
            if (obj is DocumentSizeSetting)
            {
                DocumentSizeSetting other = (DocumentSizeSetting)obj;
                return this.m_Size.CompareTo(other.m_Size);
            }
            throw new ArgumentException("object is not a DocumentSizeSetting");
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the Size.
        /// </summary>
        public long Size
        {
            get { return this.m_Size; }
            set { this.m_Size = value; }
        }
        #endregion

        #region Fields
        private long m_Size;
        #endregion
    }
}
