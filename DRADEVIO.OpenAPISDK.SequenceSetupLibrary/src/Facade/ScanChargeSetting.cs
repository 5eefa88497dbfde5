using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanColorTypeAccountNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Represents the scan charge setting.
    /// </summary>
    /// <remarks>
    /// Language Property: C#, Visual C++
    /// </remarks>
    public class ScanChargeSetting
    {
        private ScanDocumentChargeSettingCollection m_Documents;
        private SpecialAddressChargeSettingCollection m_SpecialAddresses;

        #region Constructor

        /// <summary/>
        public ScanChargeSetting()
        {
            m_Documents = new ScanDocumentChargeSettingCollection();
            m_SpecialAddresses = new SpecialAddressChargeSettingCollection();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Call this method to convert a ScanMap type object.
        /// </summary>
        /// <returns>Return an initialized ScanMap object.</returns>
        public ScanMap ToScanMap()
        {
            ScanMap scanMap = new ScanMap();

            // Empty collections produce no list in the ScanMap, matching the rule in
            // PrintChargeSetting.
            if (m_Documents != null && m_Documents.Count > 0)
            {
                scanMap.ScanDocumentAccountList = new ScanDocumentAccountList();
                foreach (ScanDocumentChargeSetting scanDocumentChargeSetting in m_Documents)
                {
                    scanMap.ScanDocumentAccountList.Add(scanDocumentChargeSetting.ToScanDocumentAccount());
                }
            }
            // Scan messages carry special addresses but, unlike print, no general documents or
            // FinishUp.
            if (m_SpecialAddresses != null && m_SpecialAddresses.Count > 0)
            {
                scanMap.SpecialAddressAccountList = new SpecialAddressAccountList();
                foreach (SpecialAddressChargeSetting specialAddressChargeSetting in m_SpecialAddresses)
                {
                    scanMap.SpecialAddressAccountList.Add(specialAddressChargeSetting.ToSpecialAddressAccount());
                }
            }

            return scanMap;
        }

        /// <summary>
        /// Call this method to construct a ScanChargeSetting type object.
        /// </summary>
        /// <param name="source">The ScanMap type object contains the scanchargesetting parameter. Null is not allowed.</param>
        public void Parse(ScanMap source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // Parse appends to the current collections, so calling it on a populated instance
            // keeps the old entries and adds the new ones.
            if (source.ScanDocumentAccountList != null && source.ScanDocumentAccountList.ScanDocumentAccount != null)
            {
                foreach (ScanDocumentAccount scanDocumentAccount in source.ScanDocumentAccountList.ScanDocumentAccount)
                {
                    ScanDocumentChargeSetting scanDocumentChargeSetting = new ScanDocumentChargeSetting();
                    scanDocumentChargeSetting.Parse(scanDocumentAccount);
                    // m_Documents is used without a null check; setting Documents to null and then
                    // calling Parse throws here.
                    m_Documents.Add(scanDocumentChargeSetting);
                }
            }
            if (source.SpecialAddressAccountList != null && source.SpecialAddressAccountList.SpecialAddressAccount != null)
            {
                foreach (SpecialAddressAccount specialAddressAccount in source.SpecialAddressAccountList.SpecialAddressAccount)
                {
                    SpecialAddressChargeSetting specialAddressChargeSetting = new SpecialAddressChargeSetting();
                    specialAddressChargeSetting.Parse(specialAddressAccount);
                    // Same as above for SpecialAddresses: a null collection set through the
                    // property makes this line throw.
                    m_SpecialAddresses.Add(specialAddressChargeSetting);
                }
            }
        }

        #endregion

        #region Public Property

        /// <summary>
        /// Gets or sets a ScanDocumentChargeSettingCollection type object contains the scan document charge.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public ScanDocumentChargeSettingCollection Documents
        {
            get { return m_Documents; }
            set { m_Documents = value; }
        }

        /// <summary>
        /// Gets or sets a SpecialAddressChargeSettingCollection type object contains the special address charge.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public SpecialAddressChargeSettingCollection SpecialAddresses
        {
            get { return m_SpecialAddresses; }
            set { m_SpecialAddresses = value; }
        }

        #endregion
    }
}
