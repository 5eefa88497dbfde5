using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.Despeckle: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class Despeckle
    {
        public string Protect { get; set; }
        public string Value { get; set; }

        public Despeckle Clone()
        {
            return (Despeckle)MemberwiseClone();
        }
    }
}
