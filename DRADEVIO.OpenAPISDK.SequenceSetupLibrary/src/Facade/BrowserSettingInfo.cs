using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Browser settings (folder, timeout, cookie, contents) of a browser application. The
    /// BrowserInfo conversion is the one of the authentication browser settings.
    /// </summary>
    public class BrowserSettingInfo : AuthenticationBrowserSettingInfo
    {
        /// <summary>
        /// Converts the settings to BrowserInfo.
        /// </summary>
        public BrowserInfo ToBrowserInfo()
        {
            return ToAuthBrowserInfo();
        }

        /// <summary>
        /// Reads the settings from BrowserInfo.
        /// </summary>
        public void ToBrowserInfo(BrowserInfo source)
        {
            ToAuthBrowserInfo(source);
        }
    }
}
