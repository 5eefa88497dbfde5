using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ControlList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ControlList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("Control")]
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ControlNS.Control[] Control { get; set; }

        public ControlList Clone()
        {
            ControlList copied = (ControlList)MemberwiseClone();
            if (Control != null)
            {
                copied.Control = new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ControlNS.Control[Control.Length];
                for (int i = 0; i < Control.Length; i++)
                {
                    copied.Control[i] = Control[i] == null ? null : Control[i].Clone();
                }
            }
            return copied;
        }
    }
}
