using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Detail Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DetailSetting
    {
        public Scan Scan { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DetailSetting Clone()
        {
            DetailSetting value = (DetailSetting)MemberwiseClone();
            if (Scan != null) value.Scan = Scan.Clone();
            return value;
        }
    }
}
