using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.Result: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class Result
    {
        public string ResultInfo { get; set; }
        public ErrorInfo ErrorInfo { get; set; }

        public Result Clone()
        {
            Result copied = (Result)MemberwiseClone();
            copied.ErrorInfo = ErrorInfo == null ? null : ErrorInfo.Clone();
            return copied;
        }
    }
}
