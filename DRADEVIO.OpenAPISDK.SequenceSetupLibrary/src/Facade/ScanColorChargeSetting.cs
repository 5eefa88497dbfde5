using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanColorTypeAccountNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Represents the scan color charge setting.
    /// </summary>
    /// <remarks>
    /// Language Property: C#, Visual C++
    /// </remarks>
    public class ScanColorChargeSetting
    {
        /// <summary>
        /// All three color modes start as zero-charge settings so ToScanColorTypeAccount can
        /// convert them without null checks.
        /// </summary>
        private ScanTypeChargeSetting m_FullColor;
        private ScanTypeChargeSetting m_Black;
        private ScanTypeChargeSetting m_GrayScale;

        #region Constructor

        /// <summary/>
        public ScanColorChargeSetting()
        {
            m_FullColor = new ScanTypeChargeSetting();
            m_Black = new ScanTypeChargeSetting();
            m_GrayScale = new ScanTypeChargeSetting();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Call this method to convert a ScanColorTypeAccount type object.
        /// </summary>
        /// <returns>Return an initialized ScanColorTypeAccount object.</returns>
        public ScanColorTypeAccount ToScanColorTypeAccount()
        {
            // No null checks are made here; if any color property was set to null, the conversion
            // throws NullReferenceException.
            return new ScanColorTypeAccount()
            {
                FullColor = m_FullColor.ToScanTypeAccount(),
                Black = m_Black.ToScanTypeAccount(),
                GrayScale = m_GrayScale.ToScanTypeAccount()
            };
        }

        /// <summary>
        /// Call this method to construct a ScanColorChargeSetting type object.
        /// </summary>
        /// <param name="source">The ScanColorTypeAccount type object contains the scancolorchargesetting parameter. Null is not allowed.</param>
        public void Parse(ScanColorTypeAccount source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // A missing color mode in the source leaves the current setting as it was instead of
            // resetting it to zero.
            if (source.FullColor != null)
            {
                m_FullColor.Parse(source.FullColor);
            }
            if (source.Black != null)
            {
                m_Black.Parse(source.Black);
            }
            if (source.GrayScale != null)
            {
                m_GrayScale.Parse(source.GrayScale);
            }
        }

        #endregion

        #region Public Property

        /// <summary>
        /// Gets or sets a ScanTypeChargeSetting type object contains the scan full color charge.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public ScanTypeChargeSetting FullColor
        {
            get { return m_FullColor; }
            set { m_FullColor = value; }
        }

        /// <summary>
        /// Gets or sets a ScanTypeChargeSetting type object contains the scan black charge.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public ScanTypeChargeSetting Black
        {
            get { return m_Black; }
            set { m_Black = value; }
        }

        /// <summary>
        /// Gets or sets a ScanTypeChargeSetting type object contains the scan greyscale charge.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public ScanTypeChargeSetting GrayScale
        {
            get { return m_GrayScale; }
            set { m_GrayScale = value; }
        }

        #endregion
    }
}
