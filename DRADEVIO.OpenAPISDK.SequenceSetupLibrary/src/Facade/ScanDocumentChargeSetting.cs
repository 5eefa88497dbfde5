using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanColorTypeAccountNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanTypeAccountNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Represents the scan document charge setting.
    /// </summary>
    /// <remarks>
    /// Language Property: C#, Visual C++
    /// </remarks>
    public class ScanDocumentChargeSetting
    {
        /// <summary>
        /// The ID defaults to 0 when no ID is supplied or parsed.
        /// </summary>
        private int m_ID;
        private ScanColorChargeSetting m_ColorType;

        #region Constructor

        /// <summary/>
        public ScanDocumentChargeSetting()
        {
            m_ColorType = new ScanColorChargeSetting();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Call this method to convert a ScanDocumentAccount type object.
        /// </summary>
        /// <returns>Return an initialized ScanDocumentAccount object.</returns>
        public ScanDocumentAccount ToScanDocumentAccount()
        {
            ScanDocumentAccount scanDocumentAccount = new ScanDocumentAccount();
            // ToString without a culture uses the current culture; for an int this changes nothing
            // in digits but may add a negative sign form of that culture.
            scanDocumentAccount.ID = m_ID.ToString();

            // A null ColorType yields a ScanDocumentAccount with no ScanColorTypeAccount rather
            // than one filled with zeros.
            if (m_ColorType != null)
            {
                scanDocumentAccount.ScanColorTypeAccount = m_ColorType.ToScanColorTypeAccount();
            }

            return scanDocumentAccount;
        }

        /// <summary>
        /// Call this method to construct a ScanDocumentChargeSetting type object.
        /// </summary>
        /// <param name="source">The ScanDocumentAccount type object contains the scandocumentchargesetting parameter. Null is not allowed.</param>
        public void Parse(ScanDocumentAccount source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            if (source.ID != null)
            {
                // Int32.Parse throws FormatException on a non-numeric ID and OverflowException on
                // one outside the int range.
                m_ID = Int32.Parse(source.ID);
            }
            if (source.ScanColorTypeAccount != null)
            {
                // m_ColorType is used without a null check, so setting ColorType to null and then
                // parsing a color account throws.
                m_ColorType.Parse(source.ScanColorTypeAccount);
            }
        }

        #endregion

        #region Public Property

        /// <summary>
        /// Gets or sets the scan application document ID. .
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Gets or sets a ScanColorChargeSetting type object contains the scan charge.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public ScanColorChargeSetting ColorType
        {
            get { return m_ColorType; }
            set { m_ColorType = value; }
        }
        #endregion
    }

    /// <summary>
    /// Represents the scan document charge setting collection.
    /// </summary>
    /// <remarks>
    /// Language Property: C#, Visual C++
    /// </remarks>
    public class ScanDocumentChargeSettingCollection : CollectionBase
    {
        /// <summary/>
        public ScanDocumentChargeSettingCollection()
        {
        }

        /// <summary>
        /// Adds a ScanDocumentChargeSetting type object to this collection
        /// </summary>
        /// <param name="charge">charge is the object to add to the collection.</param>
        /// <returns>
        /// Returns the index of the object.
        /// </returns>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public int Add(ScanDocumentChargeSetting charge)
        {
            // List.Add returns the zero-based position at which the item was placed.
            return List.Add(charge);
        }

        /// <summary>
        ///  Gets or sets the item at the specified index within this collection
        /// </summary>
        /// <param name="index">Index is the index of the item in the collection</param>
        /// <returns>Throws ArgumentOutOfRangeException if there is no item at that index.</returns>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public ScanDocumentChargeSetting this[int index]
        {
            get
            {
                // The cast is needed because CollectionBase stores items as object.
                return (ScanDocumentChargeSetting)List[index];
            }
            set
            {
                List[index] = value;
            }
        }
    }
}
