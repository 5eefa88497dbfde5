using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueListList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ValueListList
    {
        [System.Xml.Serialization.XmlElement("ValueList")]
        public ValueList[] ValueList { get; set; }

        public ValueListList Clone()
        {
            ValueListList copied = (ValueListList)MemberwiseClone();
            if (ValueList != null)
            {
                copied.ValueList = new ValueList[ValueList.Length];
                for (int i = 0; i < ValueList.Length; i++)
                {
                    copied.ValueList[i] = ValueList[i] == null ? null : ValueList[i].Clone();
                }
            }
            return copied;
        }
    }
}
