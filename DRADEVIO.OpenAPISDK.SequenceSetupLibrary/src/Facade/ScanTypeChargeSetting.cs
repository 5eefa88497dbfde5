using System.Globalization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanColorTypeAccountNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Represents the scan type charge setting.
    /// </summary>
    /// <remarks>
    /// Language Property: C#, Visual C++
    /// </remarks>
    public class ScanTypeChargeSetting
    {
        private decimal m_Push;
        private decimal m_Pull;
        private decimal m_NetWorkFax;

        #region Constructor

        /// <summary/>
        public ScanTypeChargeSetting()
        {
            m_Push = 0;
            m_Pull = 0;
            m_NetWorkFax = 0;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Call this method to convert a ScanTypeAccount type object.
        /// </summary>
        /// <returns>Return an initialized ScanTypeAccount object.</returns>
        public ScanTypeAccount ToScanTypeAccount()
        {
            // The message's field order is Pull then Push, which differs from the field order in
            // this class; the mapping is by name.
            return new ScanTypeAccount()
            {
                PullScan = m_Pull.ToString(CultureInfo.InvariantCulture),
                PushScan = m_Push.ToString(CultureInfo.InvariantCulture),
                NetWorkFax = m_NetWorkFax.ToString(CultureInfo.InvariantCulture)
            };
        }

        /// <summary>
        /// Call this method to construct a ScanTypeChargeSetting type object.
        /// </summary>
        /// <param name="source">The ScanTypeAccount type object contains the scantypechargesetting parameter. Null is not allowed.</param>
        public void Parse(ScanTypeAccount source)
        {
            // Each of the three charges is optional in the source; a null field keeps its current
            // value.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            if (source.PullScan != null)
            {
                // Invariant parsing pairs with the invariant formatting in ToScanTypeAccount, e.g.
                // "0.00250" parses to 0.00250m.
                m_Pull = decimal.Parse(source.PullScan, CultureInfo.InvariantCulture);
            }
            if (source.PushScan != null)
            {
                m_Push = decimal.Parse(source.PushScan, CultureInfo.InvariantCulture);
            }
            if (source.NetWorkFax != null)
            {
                m_NetWorkFax = decimal.Parse(source.NetWorkFax, CultureInfo.InvariantCulture);
            }
        }

        #endregion

        #region Public Property

        /// <summary>
        /// Gets or sets the scan pull charge.
        /// Value between 0.00001-1000.00000.
        ///  Maximum 5 positions after the decimal place.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public decimal Pull
        {
            get { return m_Pull; }
            set { m_Pull = value; }
        }

        /// <summary>
        /// Gets or sets the scan push charge.
        /// Value between 0.00001-1000.00000.
        ///  Maximum 5 positions after the decimal place.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public decimal Push
        {
            get { return m_Push; }
            set { m_Push = value; }
        }

        /// <summary>
        /// Gets or sets the network fax charge..
        /// Value between 0.00001-1000.00000.
        ///  Maximum 5 positions after the decimal place.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public decimal NetWorkFax
        {
            get { return m_NetWorkFax; }
            set { m_NetWorkFax = value; }
        }
        #endregion
    }
}
