/*
 * Holds the setup settings for a screen-saver application and converts them to and from I/F
 * objects. The constructor tags the function version as ScreenSaver and creates a browser settings
 * object. That object is the state both conversions share: ToDetailSetting() reads it into a new
 * DetailSetting, while the ToDetailSetting overload that takes a source writes incoming browser
 * info into it. ToLicenseInfo fills the inherited license settings from an I/F LicenseInfo.
 * Replacing the object through BrowserSetting changes what later conversions read and write.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;
using I_LicenseInfo = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS;
using I_DetailSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using System.IO;
using System.Globalization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Administer Screen Saver Application Information.
    /// </summary>
    public class ScreenSaverApplicationInfo : ApplicationSettingInfo
    {
        /// <summary>
        /// Created in the constructor and replaced only through BrowserSetting.
        /// </summary>
        private BrowserSettingInfo m_Browser = null;// BrowserSettingInfo

        /// <summary>
        /// Constructor
        /// </summary>
        public ScreenSaverApplicationInfo()
        {
            // SetApplicationRequest.ToDetailSetting switches on this value to cast its application
            // back to this class.
            this.FunctionVersion.ApplicationType = ApplicationType.ScreenSaver;
            m_Browser = new BrowserSettingInfo();
        }


        /// <summary>
        /// Overridden function for deserializing
        /// The type of application other than GeneralBrowser does not need to mplements.
        /// </summary>
        /// <param name="stream"></param>
        protected override void Deserialize(Stream stream)
        {
        }

        #region Methods to convert from or to I/F object

        /// <summary>
        /// Convert to I/F object.
        /// </summary>
        /// <returns></returns>
        public I_DetailSetting.DetailSetting ToDetailSetting()
        {

            I_DetailSetting.DetailSetting data = new I_DetailSetting.DetailSetting();

            data.BrowserInfo = m_Browser.ToBrowserInfo();

            return data;
        }

        /// <summary>
        /// Convert from I/F object.
        /// </summary>
        /// <param name="source"></param>
        public void ToLicenseInfo(I_LicenseInfo.LicenseInfo source)
        {
            // A null source only disables the license; codes and expiration date already set are
            // left as they were.
            if (source == null)
            {
                this.LicenseInfo.Enabled = false;
                return;
            }

            this.LicenseInfo.Enabled = true;

            // Each code is copied only when present, so a null field keeps the earlier value.
            if (source.ApplicationCode != null)
            {
                this.LicenseInfo.ApplicationCode = source.ApplicationCode;
            }
            if (source.IndexCode != null)
            {
                this.LicenseInfo.IndexCode = source.IndexCode;
            }
            if (source.RegionCode != null)
            {
                this.LicenseInfo.RegionCode = source.RegionCode;
            }
            if (source.VendorCode != null)
            {
                this.LicenseInfo.VendorCode = source.VendorCode;
            }

            // The pattern needs an eight-digit date, a literal T, a six-digit time and a literal
            // Z. A null or non-matching string leaves ExpirationDate unchanged. Because the Z is
            // quoted, the parsed value is not marked as UTC.
            if (source.ExpireDate != null &&
                System.DateTime.TryParseExact(source.ExpireDate, @"yyyyMMdd'T'HHmmss'Z'", DateTimeFormatInfo.InvariantInfo,
                DateTimeStyles.None, out DateTime DateExpireDate))
            {
                this.LicenseInfo.ExpirationDate = DateExpireDate;
            }
        }

        /// <summary>
        /// Convert from I/F object.
        /// </summary>
        /// <param name="source"></param>
        public void ToDetailSetting(I_DetailSetting.DetailSetting source)
        {
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
                return;
            }

            // Connection information
            if (source.BrowserInfo != null)
            {
                // When BrowserInfo is null, the existing browser settings stay untouched.
                this.m_Browser.ToBrowserInfo(source.BrowserInfo);
            }
        }
        #endregion

        /// <summary>
        /// Set/Get the BrowserSetting.
        /// </summary>
        /// <value>BrowserSettingInfo</value>
        public BrowserSettingInfo BrowserSetting
        {
            get { return m_Browser; }
            set { m_Browser = value; }
        }
    }
}
