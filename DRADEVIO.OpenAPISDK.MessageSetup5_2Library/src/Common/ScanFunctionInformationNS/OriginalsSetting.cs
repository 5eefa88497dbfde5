// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.OriginalsSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Originals setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class OriginalsSetting
    {
        public Common.ScanFunctionInformationNS.SettingDetails SettingDetails { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public OriginalsSetting Clone()
        {
            OriginalsSetting value = (OriginalsSetting)MemberwiseClone();
            if (SettingDetails != null) value.SettingDetails = SettingDetails.Clone();
            return value;
        }
    }
}
