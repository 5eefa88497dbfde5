/*
 * Holds the charge settings (currency, paper size unit, document sizes, scan charge type) and two
 * lists of special addresses, one for print and one for scan, and converts those lists to and from
 * the AccountMapConfiguration object used for XML serialization. Only the two address lists take
 * part in either conversion. The currency, unit, sizes and charge type are never written out or
 * read back. ToAccountMapConfiguration() builds a fresh object on each call, while the overload
 * that takes a source appends to the current lists.
 */
using System;

//SDK library
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// A class of ChargeConfigurationSettingInfo
    /// </summary>
    public class ChargeConfigurationSettingInfo
    {
        /// <summary>
        /// The constructor gives every field a non-null default: an empty string, Inch, SessionWise
        /// and empty collections.
        /// </summary>
        private string m_CurrencyCode;
        private PaperSizeUnitType m_PaperSizeUnit;        
        private SortedDocumentSizeCollection m_DocumentSizes;
        private ScanChargeType m_ScanChargeType;
        /// <summary>
        /// The print and scan lists are the only state that the two conversion methods read or
        /// fill.
        /// </summary>
        private SpecialAddressCollection m_PrintSpecialAddresses;
        private SpecialAddressCollection m_ScanSpecialAddresses;

        /// <summary>
        /// The constractor of ChargeConfigurationSettingInfo.
        /// </summary>
        public ChargeConfigurationSettingInfo()
        {            
            this.m_CurrencyCode = String.Empty;            
            this.m_PaperSizeUnit = PaperSizeUnitType.Inch;            
            this.m_DocumentSizes = new SortedDocumentSizeCollection();            
            this.m_ScanChargeType = ScanChargeType.SessionWise;            
            this.m_PrintSpecialAddresses = new SpecialAddressCollection();
            this.m_ScanSpecialAddresses = new SpecialAddressCollection();
        }
        /// <summary>
        /// Converts this type to AccountMapConfiguration object for XML serialization.
        /// </summary>
        /// <returns>The object of representing the account map configuration for XML serialization.</returns>
        [CLSCompliant(false)]
        public AccountMapConfiguration ToAccountMapConfiguration()
        {
            // A section is attached only when its list holds at least one address. For example,
            // two print addresses and no scan addresses yield a PrintConfiguration with two
            // entries and no ScanConfiguration.
            AccountMapConfiguration accMapConfig = new AccountMapConfiguration();

            // The property setter accepts null, so a null list is treated the same as an empty one
            // and its section is left out.
            if (null != this.m_PrintSpecialAddresses
                && this.m_PrintSpecialAddresses.Count > 0)
            {
                accMapConfig.PrintConfiguration = new PrintConfiguration();
                accMapConfig.PrintConfiguration.SpecialAddressList = new SpecialAddressList();
                foreach (SpecialAddress address in m_PrintSpecialAddresses)
                {
                    // Each address becomes its XML form through ToSpecialAddress, which turns the
                    // ID into a string; the list order is kept.
                    accMapConfig.PrintConfiguration.SpecialAddressList.Add(address.ToSpecialAddress());
                }
            }

            if (null != m_ScanSpecialAddresses
                && m_ScanSpecialAddresses.Count > 0)
            {
                accMapConfig.ScanConfiguration = new ScanConfiguration();
                accMapConfig.ScanConfiguration.SpecialAddressList = new SpecialAddressList();
                foreach (SpecialAddress address in m_ScanSpecialAddresses)
                {
                    accMapConfig.ScanConfiguration.SpecialAddressList.Add(address.ToSpecialAddress());
                }
            }

            return accMapConfig;
        }
        /// <summary>
        /// Converts from AccountMapConfiguration object.
        /// </summary>
        [CLSCompliant(false)]
        public void ToAccountMapConfiguration(AccountMapConfiguration source)
        {
            if (source == null)
            {
                // A null source throws before either list is touched.
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // All three levels must be present. If any is missing, the print list is left as it
            // was, with no error.
            if (null != source.PrintConfiguration
                && null != source.PrintConfiguration.SpecialAddressList
                && null != source.PrintConfiguration.SpecialAddressList.SpecialAddress)
            {
                foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress sa in source.PrintConfiguration.SpecialAddressList.SpecialAddress)
                {
                    SpecialAddress specialAddress = new SpecialAddress();
                    // Parse throws on an ID that int.Parse rejects. Addresses added earlier in
                    // this loop stay in the list.
                    specialAddress.Parse(sa);
                    // Entries are appended, not replaced. A list that already holds one address,
                    // parsed against a source with two, ends with three.
                    m_PrintSpecialAddresses.Add(specialAddress);
                }
            }
            // The scan list follows the same rules as the print list, and the two are filled
            // independently of each other.
            if (null != source.ScanConfiguration
                && null != source.ScanConfiguration.SpecialAddressList
                && null != source.ScanConfiguration.SpecialAddressList.SpecialAddress)
            {
                foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress sa in source.ScanConfiguration.SpecialAddressList.SpecialAddress)
                {
                    SpecialAddress specialAddress = new SpecialAddress();
                    specialAddress.Parse(sa);
                    m_ScanSpecialAddresses.Add(specialAddress);
                }
            }
        }

        /// <summary>
        /// The currency code
        /// </summary>
        public string CurrencyCode
        {
            get { return this.m_CurrencyCode; }
            set { this.m_CurrencyCode = value; }
        }

        /// <summary>
        /// The paper size unit
        /// </summary>
        [CLSCompliant(false)]
        public PaperSizeUnitType PaperSizeUnit
        {
            get { return this.m_PaperSizeUnit; }
            set { this.m_PaperSizeUnit = value; }
        }

        /// <summary>
        /// The document size list
        /// </summary>
        [CLSCompliant(false)]
        public SortedDocumentSizeCollection DocumentSizes
        {
            get { return m_DocumentSizes; }
            // Neither conversion method reads DocumentSizes, so its contents never reach the
            // AccountMapConfiguration.
            set { m_DocumentSizes = value; }
        }

        /// <summary>
        /// The scan charge type
        /// </summary>
        [CLSCompliant(false)]
        public ScanChargeType ScanChargeType
        {
            get { return this.m_ScanChargeType; }
            set { this.m_ScanChargeType = value; }
        }

        /// <summary>
        /// The print special charge address list
        /// </summary>
        [CLSCompliant(false)]
        public SpecialAddressCollection PrintSpecialAddresses
        {
            get { return this.m_PrintSpecialAddresses; }
            // Both conversion methods use whichever collection is assigned at the time of the
            // call; the source overload adds into that same instance.
            set { this.m_PrintSpecialAddresses = value; }
        }

        /// <summary>
        /// The scan special charge address list
        /// </summary>
        [CLSCompliant(false)]
        public SpecialAddressCollection ScanSpecialAddresses
        {
            get { return this.m_ScanSpecialAddresses; }
            set { this.m_ScanSpecialAddresses = value; }
        }
    }
}
