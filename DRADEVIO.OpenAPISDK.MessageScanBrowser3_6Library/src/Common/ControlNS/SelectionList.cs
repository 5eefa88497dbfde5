using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ControlNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.SelectionList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class SelectionList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("Selection")]
        public Selection[] Selection { get; set; }

        public SelectionList Clone()
        {
            SelectionList copied = (SelectionList)MemberwiseClone();
            if (Selection != null)
            {
                copied.Selection = new Selection[Selection.Length];
                for (int i = 0; i < Selection.Length; i++)
                {
                    copied.Selection[i] = Selection[i] == null ? null : Selection[i].Clone();
                }
            }
            return copied;
        }
    }
}
