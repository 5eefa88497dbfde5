// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintWithoutAuthSettingNS
{
    /// <summary>
    /// Print without auth setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrintWithoutAuthSetting
    {
        public string PrintWithoutAuth { get; set; }

        public Common.PrintWithoutAuthSettingNS.PrintWithoutAuthDetail PrintWithoutAuthDetail { get; set; }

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
