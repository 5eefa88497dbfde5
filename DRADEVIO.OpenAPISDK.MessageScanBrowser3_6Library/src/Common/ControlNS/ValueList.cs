using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ControlNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.ValueList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ValueList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("Value")]
        public string[] Value { get; set; }

        public ValueList Clone()
        {
            return (ValueList)MemberwiseClone();
        }
    }
}
