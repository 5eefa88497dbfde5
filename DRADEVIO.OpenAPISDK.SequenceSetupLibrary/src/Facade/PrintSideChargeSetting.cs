using System.Globalization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintSideAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Represents the printside charge setting.
    /// </summary>
    /// <remarks>
    /// Language Property: C#, Visual C++
    /// </remarks>
    public class PrintSideChargeSetting
    {
        /// <summary>
        /// Both charges default to zero, which lies below the documented minimum of 0.00001.
        /// </summary>
        private decimal m_Simplex;
        private decimal m_Duplex;

        #region Constructor

        /// <summary/>
        public PrintSideChargeSetting()
        {
            m_Simplex = 0;
            m_Duplex = 0;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Call this method to convert a PrintSideAccount type object.
        /// </summary>
        /// <returns>Return an initialized PrintSideAccount object.</returns>
        public PrintSideAccount ToPrintSideAccount()
        {
            // InvariantCulture keeps the decimal point as "." regardless of machine locale, e.g.
            // 1.5m becomes "1.5" rather than "1,5".
            return new PrintSideAccount()
            {
                Simplex = m_Simplex.ToString(CultureInfo.InvariantCulture),
                Duplex = m_Duplex.ToString(CultureInfo.InvariantCulture)
            };
        }

        /// <summary>
        /// Call this method to construct a PrintSideChargeSetting type object.
        /// </summary>
        /// <param name="source">The PrintSideAccount type object contains the printsidechargesetting parameter. Null is not allowed.</param>
        public void Parse(PrintSideAccount source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // A null string keeps the current value; a non-numeric string makes decimal.Parse
            // throw FormatException.
            if (source.Simplex != null)
            {
                // Parsing with InvariantCulture must match the invariant formatting in
                // ToPrintSideAccount so that values round-trip unchanged.
                m_Simplex = decimal.Parse(source.Simplex, CultureInfo.InvariantCulture);
            }
            if (source.Duplex != null)
            {
                m_Duplex = decimal.Parse(source.Duplex, CultureInfo.InvariantCulture);
            }
        }

        #endregion

        #region Public Property

        /// <summary>
        /// Gets or sets the normal charge.
        ///  Value between 0.00001-1000.00000.
        ///  Maximum 5 positions after the decimal place.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public decimal Simplex
        {
            get { return m_Simplex; }
            set { m_Simplex = value; }
        }

        /// <summary>
        /// Gets or sets the Duplex charge.
        /// Value between 0.00001-1000.00000.
        /// Maximum 5 positions after the decimal place.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public decimal Duplex
        {
            get { return m_Duplex; }
            set { m_Duplex = value; }
        }

        #endregion
    }
}
