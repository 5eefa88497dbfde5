using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.Bottom: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class Bottom
    {
        public string Value { get; set; }
        public string EraseAmount { get; set; }

        public Bottom Clone()
        {
            return (Bottom)MemberwiseClone();
        }
    }
}
