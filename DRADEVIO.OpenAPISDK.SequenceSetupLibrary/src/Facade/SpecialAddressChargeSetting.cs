using System;
using System.Globalization;
using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Represents the special address charge setting.
    /// </summary>
    /// <remarks>
    /// Language Property: C#, Visual C++
    /// </remarks>
    public class SpecialAddressChargeSetting
    {
        /// <summary>
        /// The ID is not set in the constructor and so defaults to 0.
        /// </summary>
        private int m_ID;
        private decimal m_Charge;

        #region Constructor

        /// <summary/>
        public SpecialAddressChargeSetting()
        {
            m_Charge = 0;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Call this method to convert a SpecialAddressAccount type object.
        /// </summary>
        /// <returns>Return an initialized SpecialAddressAccount object.</returns>
        public SpecialAddressAccount ToSpecialAddressAccount()
        {
            // The charge is written to the message's Account field, and the ID to ID.
            return new SpecialAddressAccount()
            {
                ID = m_ID.ToString(),
                Account = m_Charge.ToString(CultureInfo.InvariantCulture),
            };
        }

        /// <summary>
        /// Call this method to construct a SpecialAddressChargeSetting type object.
        /// </summary>
        /// <param name="source">The SpecialAddressAccount type object contains the specialaddresschargesetting parameter. Null is not allowed.</param>
        public void Parse(SpecialAddressAccount source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            if (source.ID != null)
            {
                // A non-numeric or out-of-range ID throws FormatException or OverflowException
                // from Int32.Parse.
                m_ID = Int32.Parse(source.ID);
            }
            if (source.Account != null)
            {
                // The charge is read back from Account with the invariant culture so a decimal
                // point in the message is always ".".
                m_Charge = decimal.Parse(source.Account, CultureInfo.InvariantCulture);
            }
        }

        #endregion

        #region Public Property

        /// <summary>
        /// Gets or sets the address registration ID.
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
        /// Gets or sets the charge. .
        /// Value between 0.00001-1000.00000.
        ///  Maximum 5 positions after the decimal place.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public decimal Charge
        {
            get { return m_Charge; }
            set { m_Charge = value; }
        }
        #endregion
    }

    /// <summary>
    /// Represents the special address charge setting collection.
    /// </summary>
    /// <remarks>
    /// Language Property: C#, Visual C++
    /// </remarks>
    public class SpecialAddressChargeSettingCollection : CollectionBase
    {
        /// <summary/>
        public SpecialAddressChargeSettingCollection()
        {
        }

        /// <summary>
        /// Adds a SpecialAddressChargeSetting type object to this collection
        /// </summary>
        /// <param name="charge">charge is the object to add to the collection.</param>
        /// <returns>
        /// Returns the index of the object.
        /// </returns>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public int Add(SpecialAddressChargeSetting charge)
        {
            // Returns the zero-based index at which the charge was stored.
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
        public SpecialAddressChargeSetting this[int index]
        {
            get
            {
                // Items are stored as object by CollectionBase, hence the cast on read.
                return (SpecialAddressChargeSetting)List[index];
            }
            set
            {
                List[index] = value;
            }
        }
    }
}
