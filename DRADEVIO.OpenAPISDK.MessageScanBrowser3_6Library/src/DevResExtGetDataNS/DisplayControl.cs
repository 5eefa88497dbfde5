using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.DisplayControl: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DisplayControl
    {
        public string ID { get; set; }

        public DisplayControl Clone()
        {
            return (DisplayControl)MemberwiseClone();
        }
    }
}
