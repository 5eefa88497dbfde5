using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.CustomSize: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class CustomSize
    {
        public string X { get; set; }
        public string Y { get; set; }

        public CustomSize Clone()
        {
            return (CustomSize)MemberwiseClone();
        }
    }
}
