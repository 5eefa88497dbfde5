using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ApplicationRegistration: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ApplicationRegistration
    {
        public string No { get; set; }
        public string ID { get; set; }

        public ApplicationRegistration Clone()
        {
            return (ApplicationRegistration)MemberwiseClone();
        }
    }
}
