using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.MessageNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.MessageNS.Message: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class Message
    {
        public string ID { get; set; }
        public string Text { get; set; }

        public Message Clone()
        {
            return (Message)MemberwiseClone();
        }
    }
}
