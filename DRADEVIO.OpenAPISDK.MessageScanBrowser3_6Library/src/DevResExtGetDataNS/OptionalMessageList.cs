using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.OptionalMessageList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class OptionalMessageList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("MessageButton")]
        public MessageButton[] MessageButton { get; set; }

        public OptionalMessageList Clone()
        {
            OptionalMessageList copied = (OptionalMessageList)MemberwiseClone();
            if (MessageButton != null)
            {
                copied.MessageButton = new MessageButton[MessageButton.Length];
                for (int i = 0; i < MessageButton.Length; i++)
                {
                    copied.MessageButton[i] = MessageButton[i] == null ? null : MessageButton[i].Clone();
                }
            }
            return copied;
        }
    }
}
