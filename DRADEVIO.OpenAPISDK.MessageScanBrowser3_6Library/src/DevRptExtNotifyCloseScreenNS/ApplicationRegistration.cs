using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.ApplicationRegistration: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ApplicationRegistration
    {
        public string Node { get; set; }

        public ApplicationRegistration Clone()
        {
            return (ApplicationRegistration)MemberwiseClone();
        }
    }
}
