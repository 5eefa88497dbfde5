using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ObtainCondition: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ObtainCondition
    {
        public string Keyword { get; set; }

        public ObtainCondition Clone()
        {
            return (ObtainCondition)MemberwiseClone();
        }
    }
}
