using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanToHomeSettingNS
{
    /// <summary>
    /// Scan To Home Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanToHomeSetting
    {
        public string Enable { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanToHomeSetting Clone()
        {
            ScanToHomeSetting value = (ScanToHomeSetting)MemberwiseClone();
            return value;
        }
    }
}
