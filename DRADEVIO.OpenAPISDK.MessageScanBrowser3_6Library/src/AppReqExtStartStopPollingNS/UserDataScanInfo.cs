using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartStopPollingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartStopPollingNS.UserDataScanInfo: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class UserDataScanInfo
    {
        public string TransitionUserDataScanUrl { get; set; }
        public string TransitionUserDataLoginSuccessUrl { get; set; }

        public UserDataScanInfo Clone()
        {
            return (UserDataScanInfo)MemberwiseClone();
        }
    }
}
