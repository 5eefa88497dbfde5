using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.OpenAPIInformationNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.OpenAPIInformationNS.OpenAPIInformation: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class OpenAPIInformation
    {
        public string Major { get; set; }
        public string Minor { get; set; }

        public OpenAPIInformation Clone()
        {
            return (OpenAPIInformation)MemberwiseClone();
        }
    }
}
