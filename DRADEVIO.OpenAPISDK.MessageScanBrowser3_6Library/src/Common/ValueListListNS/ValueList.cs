using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ValueList
    {
        public string ID { get; set; }
        [System.Xml.Serialization.XmlElement("Value")]
        public string[] Value { get; set; }

        public ValueList Clone()
        {
            return (ValueList)MemberwiseClone();
        }
    }
}
