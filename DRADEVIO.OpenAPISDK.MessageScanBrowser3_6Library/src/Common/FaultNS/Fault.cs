using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FaultNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FaultNS.Fault: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class Fault : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public string faultcode { get; set; }
        public string faultstring { get; set; }
        public detail detail { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new Fault XmlDeserialize(string s)
        {
            return (Fault)base.XmlDeserialize(s);
        }

        public Fault Clone()
        {
            Fault copied = (Fault)MemberwiseClone();
            copied.detail = detail == null ? null : detail.Clone();
            return copied;
        }
    }
}
