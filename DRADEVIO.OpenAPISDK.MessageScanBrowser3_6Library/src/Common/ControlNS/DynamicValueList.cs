using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ControlNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicValueList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DynamicValueList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("Selection")]
        public DynamicSelection[] Selection { get; set; }

        public DynamicValueList Clone()
        {
            DynamicValueList copied = (DynamicValueList)MemberwiseClone();
            if (Selection != null)
            {
                copied.Selection = new DynamicSelection[Selection.Length];
                for (int i = 0; i < Selection.Length; i++)
                {
                    copied.Selection[i] = Selection[i] == null ? null : Selection[i].Clone();
                }
            }
            return copied;
        }
    }
}
