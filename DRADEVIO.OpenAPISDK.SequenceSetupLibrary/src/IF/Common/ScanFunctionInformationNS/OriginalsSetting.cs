using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Originals Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class OriginalsSetting
    {
        public SettingDetails SettingDetails { get; set; }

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
