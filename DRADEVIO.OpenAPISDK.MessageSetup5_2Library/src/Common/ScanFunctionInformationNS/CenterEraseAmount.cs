// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.CenterEraseAmount).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Center erase amount (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CenterEraseAmount
    {
        public Common.ScanFunctionInformationNS.CenterEraseSettingRange SettingRange { get; set; }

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
