using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MustControlList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class MustControlList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("Control")]
        public MustUsedControl[] Control { get; set; }

        public MustControlList Clone()
        {
            MustControlList copied = (MustControlList)MemberwiseClone();
            if (Control != null)
            {
                copied.Control = new MustUsedControl[Control.Length];
                for (int i = 0; i < Control.Length; i++)
                {
                    copied.Control[i] = Control[i] == null ? null : Control[i].Clone();
                }
            }
            return copied;
        }
    }
}
