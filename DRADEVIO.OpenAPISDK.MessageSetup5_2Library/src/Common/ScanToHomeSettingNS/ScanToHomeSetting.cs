// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanToHomeSettingNS.ScanToHomeSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanToHomeSettingNS
{
    /// <summary>
    /// Scan to home setting (message data shared by several messages).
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
