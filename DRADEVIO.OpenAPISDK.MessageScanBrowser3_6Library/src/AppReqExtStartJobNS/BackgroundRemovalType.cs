using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.BackgroundRemovalType: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class BackgroundRemovalType
    {
        public string Value { get; set; }

        public BackgroundRemovalType Clone()
        {
            return (BackgroundRemovalType)MemberwiseClone();
        }
    }
}
