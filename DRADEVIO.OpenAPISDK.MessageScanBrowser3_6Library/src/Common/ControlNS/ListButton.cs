using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ControlNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.ListButton: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ListButton
    {
        public string ID { get; set; }
        public string Name { get; set; }

        public ListButton Clone()
        {
            return (ListButton)MemberwiseClone();
        }
    }
}
