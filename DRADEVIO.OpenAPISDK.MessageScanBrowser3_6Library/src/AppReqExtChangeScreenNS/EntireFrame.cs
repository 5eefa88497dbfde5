using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.EntireFrame: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class EntireFrame
    {
        public string EraseAmount { get; set; }

        public EntireFrame Clone()
        {
            return (EntireFrame)MemberwiseClone();
        }
    }
}
