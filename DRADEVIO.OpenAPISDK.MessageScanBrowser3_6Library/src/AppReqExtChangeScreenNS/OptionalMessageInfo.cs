using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.OptionalMessageInfo: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class OptionalMessageInfo
    {
        public string Type { get; set; }
        public string ID { get; set; }

        public OptionalMessageInfo Clone()
        {
            return (OptionalMessageInfo)MemberwiseClone();
        }
    }
}
