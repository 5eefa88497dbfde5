using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScreenNS.LinkButtonList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class LinkButtonList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("LinkButton")]
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.LinkButtonNS.LinkButton[] LinkButton { get; set; }

        public LinkButtonList Clone()
        {
            LinkButtonList copied = (LinkButtonList)MemberwiseClone();
            if (LinkButton != null)
            {
                copied.LinkButton = new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.LinkButtonNS.LinkButton[LinkButton.Length];
                for (int i = 0; i < LinkButton.Length; i++)
                {
                    copied.LinkButton[i] = LinkButton[i] == null ? null : LinkButton[i].Clone();
                }
            }
            return copied;
        }
    }
}
