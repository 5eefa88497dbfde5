/*
 * Holds the settings of a GeneralBrowser application and converts them to and from the
 * DetailSetting interface object. The browser options live in a separate BrowserSettingInfo that
 * has its own conversion pair. The constructor tags the application type and creates that browser
 * object, so both conversion directions can use it straight away. The BrowserSetting property
 * exposes the same object by reference.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using I_LicenseInfo = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS;
using I_DetailSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Registration information of a GeneralBrowser application.
    /// </summary>
    public class GeneralBrowserApplicationInfo : GeneralBrowserApplicationSettingInfo
    {
        /// <summary>
        /// The browser part of the settings, read by both ToDetailSetting overloads. It is created
        /// in the constructor. The BrowserSetting setter can replace it with any value, including
        /// null, and the conversions then use whatever object is stored.
        /// </summary>
        private BrowserSettingInfo m_Browser;

        public GeneralBrowserApplicationInfo()
        {
            // Tags the instance so SetApplicationRequest.ToDetailSetting picks the GeneralBrowser case.
            this.FunctionVersion.ApplicationType = ApplicationType.GeneralBrowser;
            m_Browser = new BrowserSettingInfo();
        }

        #region Methods to convert from or to I/F object

        /// <summary>
        /// Builds a new DetailSetting on each call. The scan, pull-print and notify flags come from
        /// inherited properties, and BrowserInfo comes from m_Browser. AuthenticationType is
        /// written as the enum's integer value in decimal.
        /// </summary>
        public virtual I_DetailSetting.DetailSetting ToDetailSetting()
        {
            I_DetailSetting.DetailSetting data = new I_DetailSetting.DetailSetting();
            // The general browser: authentication type and the scan and pull print jobs it may run.
            data.GeneralBrowser = new I_DetailSetting.GeneralBrowser();
            data.GeneralBrowser.AuthenticationType = ((int)this.AuthenticationType).ToString();
            data.GeneralBrowser.ScanJobEnable = OAPConvert.OFFON(this.EnableScanJob);
            data.GeneralBrowser.PullPrintJobEnable = OAPConvert.OFFON(this.EnablePullPrintJob);
            data.GeneralBrowser.JobNotifySetting = new I_DetailSetting.JobNotifySetting();
            data.GeneralBrowser.JobNotifySetting.Entry = OAPConvert.ONOFF(this.EnableJobNotify);
            data.BrowserInfo = m_Browser.ToBrowserInfo();
            return data;
        }

        /// <summary>
        /// Reads in the opposite direction. A missing GeneralBrowser, JobNotifySetting or
        /// BrowserInfo section leaves the matching current values unchanged, so a partial source
        /// updates only what it carries. AuthenticationType must be a decimal integer string:
        /// int.Parse throws on null, non-numeric or out-of-range text, and the assignments after it
        /// in that block do not run.
        /// </summary>
        public virtual void ToDetailSetting(I_DetailSetting.DetailSetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            if (source.GeneralBrowser != null)
            {
                this.AuthenticationType = (ApplicationAuthenticationType)int.Parse(source.GeneralBrowser.AuthenticationType);
                this.EnableScanJob = OAPConvert.OFFON(source.GeneralBrowser.ScanJobEnable);
                this.EnablePullPrintJob = OAPConvert.OFFON(source.GeneralBrowser.PullPrintJobEnable);
                if (source.GeneralBrowser.JobNotifySetting != null)
                {
                    this.EnableJobNotify = OAPConvert.ONOFF(source.GeneralBrowser.JobNotifySetting.Entry);
                }
            }
            if (source.BrowserInfo != null)
            {
                m_Browser.ToBrowserInfo(source.BrowserInfo);
            }
        }

        /// <summary>
        /// Delegates the licence fields to LicenseInfoConvert, passing this instance as the target
        /// to fill.
        /// </summary>
        public void ToLicenseInfo(I_LicenseInfo.LicenseInfo source)
        {
            LicenseInfoConvert.ToLicenseInfo(this, source);
        }

        #endregion

        public BrowserSettingInfo BrowserSetting
        {
            get { return m_Browser; }
            set { m_Browser = value; }
        }
    }
}
