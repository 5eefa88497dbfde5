/*
 * Holds the registration settings of a pull print browser application: the same pull print fields
 * as the plain pull print facade, plus a BrowserSettingInfo that it owns. The parameterless
 * ToDetailSetting fills the PullPrint block and adds the browser section produced by m_Browser.
 * The overload that takes a DetailSetting reads both parts back, and each part only when it is
 * present in source. The browser object exists from construction but can be swapped through
 * BrowserSetting.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using I_LicenseInfo = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS;
using I_DetailSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Registration information of a PullPrintBrowser application.
    /// </summary>
    public class PullPrintBrowserApplicationInfo : PullApplicationSettingInfo
    {
        /// <summary>
        /// This is created in the constructor so both conversions can call it without a check. The
        /// BrowserSetting setter stores any value as given, including null.
        /// </summary>
        private BrowserSettingInfo m_Browser;

        public PullPrintBrowserApplicationInfo()
        {
            // Tags the instance so SetApplicationRequest.ToDetailSetting picks the PullPrintBrowser case.
            this.FunctionVersion.ApplicationType = ApplicationType.PullPrintBrowser;
            m_Browser = new BrowserSettingInfo();
        }

        #region Methods to convert from or to I/F object

        public virtual I_DetailSetting.DetailSetting ToDetailSetting()
        {
            I_DetailSetting.DetailSetting data = new I_DetailSetting.DetailSetting();
            // The pull print function: authentication type, job notification, node and relay server authentication.
            data.PullPrint = new I_DetailSetting.PullPrint();
            data.PullPrint.PullFunction = new I_DetailSetting.PullFunction();
            // The enum goes out as its integer text, so 3 becomes "3". It is parsed back with
            // int.Parse, which throws on null or non-numeric text.
            data.PullPrint.PullFunction.AuthenticationType = ((int)this.AuthenticationType).ToString();
            data.PullPrint.PullFunction.JobNotifySetting = new I_DetailSetting.JobNotifySetting();
            data.PullPrint.PullFunction.JobNotifySetting.Entry = OAPConvert.ONOFF(this.EnableJobNotify);
            data.PullPrint.PullFunction.AppNode = this.AppNode;
            data.PullPrint.PullFunction.WithRelayServerAuthentication = OAPConvert.ONOFF(this.WithRelayServerAuthentication);
            // BrowserSettingInfo builds the browser section itself, so that section's layout is
            // defined there and not here.
            data.BrowserInfo = m_Browser.ToBrowserInfo();
            return data;
        }

        public virtual void ToDetailSetting(I_DetailSetting.DetailSetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // The pull print block and the browser block are read independently. A missing block
            // leaves its matching properties unchanged.
            if (source.PullPrint != null && source.PullPrint.PullFunction != null)
            {
                this.AuthenticationType = (ApplicationAuthenticationType)int.Parse(source.PullPrint.PullFunction.AuthenticationType);
                if (source.PullPrint.PullFunction.JobNotifySetting != null)
                {
                    this.EnableJobNotify = OAPConvert.ONOFF(source.PullPrint.PullFunction.JobNotifySetting.Entry);
                }
                // AppNode is overwritten even when it is null in source, unlike the flags guarded
                // below.
                this.AppNode = source.PullPrint.PullFunction.AppNode;
                if (source.PullPrint.PullFunction.WithRelayServerAuthentication != null)
                {
                    this.WithRelayServerAuthentication = OAPConvert.ONOFF(source.PullPrint.PullFunction.WithRelayServerAuthentication);
                }
            }
            if (source.BrowserInfo != null)
            {
                // The data goes into the existing m_Browser and does not replace it, so a
                // reference taken earlier from BrowserSetting sees the new values.
                m_Browser.ToBrowserInfo(source.BrowserInfo);
            }
        }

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
