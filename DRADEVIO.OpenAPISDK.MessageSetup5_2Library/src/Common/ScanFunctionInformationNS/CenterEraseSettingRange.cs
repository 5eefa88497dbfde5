// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.CenterEraseSettingRange).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Center erase setting range (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CenterEraseSettingRange
    {
        public string MAX { get; set; }

        public string MIN { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CenterEraseSettingRange Clone()
        {
            CenterEraseSettingRange value = (CenterEraseSettingRange)MemberwiseClone();
            return value;
        }
    }
}
