using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class StatusErrorInfo
    {
        public string ProcessName { get; set; }
        public string StatusID { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result Result { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FaultNS.Fault Fault { get; set; }

        public StatusErrorInfo Clone()
        {
            StatusErrorInfo copied = (StatusErrorInfo)MemberwiseClone();
            copied.Result = Result == null ? null : Result.Clone();
            copied.Fault = Fault == null ? null : Fault.Clone();
            return copied;
        }
    }
}
