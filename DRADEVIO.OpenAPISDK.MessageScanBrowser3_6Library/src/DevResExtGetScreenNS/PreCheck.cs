using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.PreCheck: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class PreCheck
    {
        public string Enable { get; set; }

        public PreCheck Clone()
        {
            return (PreCheck)MemberwiseClone();
        }
    }
}
