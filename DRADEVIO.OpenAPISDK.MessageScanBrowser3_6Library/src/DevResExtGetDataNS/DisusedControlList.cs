using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.DisusedControlList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DisusedControlList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("Control")]
        public DisusedControl[] Control { get; set; }

        public DisusedControlList Clone()
        {
            DisusedControlList copied = (DisusedControlList)MemberwiseClone();
            if (Control != null)
            {
                copied.Control = new DisusedControl[Control.Length];
                for (int i = 0; i < Control.Length; i++)
                {
                    copied.Control[i] = Control[i] == null ? null : Control[i].Clone();
                }
            }
            return copied;
        }
    }
}
