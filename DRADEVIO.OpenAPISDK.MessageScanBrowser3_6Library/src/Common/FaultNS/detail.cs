using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FaultNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FaultNS.detail: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class detail
    {
        public FaultResult Result { get; set; }

        public detail Clone()
        {
            detail copied = (detail)MemberwiseClone();
            copied.Result = Result == null ? null : Result.Clone();
            return copied;
        }
    }
}
