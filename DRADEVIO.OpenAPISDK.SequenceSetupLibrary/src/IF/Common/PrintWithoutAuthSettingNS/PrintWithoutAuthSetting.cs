using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS
{
    /// <summary>
    /// Print Without Auth Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrintWithoutAuthSetting
    {
        public string PrintWithoutAuth { get; set; }

        public PrintWithoutAuthDetail PrintWithoutAuthDetail { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PrintWithoutAuthSetting Clone()
        {
            PrintWithoutAuthSetting value = (PrintWithoutAuthSetting)MemberwiseClone();
            if (PrintWithoutAuthDetail != null) value.PrintWithoutAuthDetail = PrintWithoutAuthDetail.Clone();
            return value;
        }
    }
}
