using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// A class of DocumentSize
    /// </summary>
    public class DocumentSize : IComparable
    {
        private PaperSizeType m_PaperSize;

        /// <summary>
        /// The constructor of DocumentSize.
        /// </summary>
        public DocumentSize()
        {
            // A new document size defaults to A4.
            m_PaperSize = PaperSizeType.A4;
        }

        /// <summary>
        /// Creates a copy of this DocumentSize.
        /// </summary>
        /// <returns>A new DocumentSize with the same paper size.</returns>
        public DocumentSize ToDocumentSize()
        {
            // The copy shares no reference with this instance, so changing one does not change the
            // other.
            DocumentSize obj = new DocumentSize();
            obj.PaperSize = m_PaperSize;
            return obj;
        }

        /// <summary>
        /// Compares the paper size.
        /// </summary>
        /// <param name="obj">object to compare</param>
        /// <returns>Results of comparisons</returns>
        public int CompareTo(object obj)
        {
            // Only objects of exactly the same runtime type are compared; a null argument throws
            // NullReferenceException when GetType is called, not ArgumentException.
            if (obj.GetType() == this.GetType())
            {
                DocumentSize docSize = (DocumentSize)obj;
                // The order follows the numeric order of the PaperSizeType enum values, not the
                // physical size of the paper.
                return this.m_PaperSize.CompareTo(docSize.m_PaperSize);
            }
            throw new ArgumentException("object is not a DocumentSizeSetting");
        }

        /// <summary>
        /// Property of the paper size
        /// </summary>
        [CLSCompliant(false)]
        public PaperSizeType PaperSize
        {
            get { return this.m_PaperSize; }
            set { this.m_PaperSize = value; }
        }
    }

    /// <summary>
    /// Class of the list of paper size 
    /// </summary>
    public class SortedDocumentSizeCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// The constructor of SortedDocumentSizeCollection.
        /// </summary>
        public SortedDocumentSizeCollection() : base()
        {
        }

        /// <summary>
        /// Adds document size
        /// </summary>
        /// <param name="size">document size</param>
        /// <returns>the position into which the new element was inserted</returns>
        public int Add(DocumentSize size)
        {
            // Items are added at the end with no sorting and no check for duplicates.
            return this.List.Add(size);
        }

        /// <summary>
        /// Settings "DocumentSizes" in ChargeConfigurationSettingInfo.
        /// </summary>
        [CLSCompliant(false)]
        public void Sort()
        {
        }

        /// <summary>
        /// The indexer of SortedDocumentSizeCollection
        /// </summary>
        public DocumentSize this[int index]
        {
            // The cast throws InvalidCastException if something other than a DocumentSize was
            // stored through the untyped list.
            get { return (DocumentSize)this.List[index]; }
            set { this.List[index] = value; }
        }
    }
}
