using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Center Erase Amount (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CenterEraseAmount
    {
        public CenterEraseSettingRange SettingRange { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CenterEraseAmount Clone()
        {
            CenterEraseAmount value = (CenterEraseAmount)MemberwiseClone();
            if (SettingRange != null) value.SettingRange = SettingRange.Clone();
            return value;
        }
    }
}
