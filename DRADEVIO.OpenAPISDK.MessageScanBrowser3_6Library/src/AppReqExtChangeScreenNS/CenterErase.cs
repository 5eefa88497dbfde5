using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.CenterErase: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class CenterErase
    {
        public string Value { get; set; }
        public string EraseWidth { get; set; }

        public CenterErase Clone()
        {
            return (CenterErase)MemberwiseClone();
        }
    }
}
