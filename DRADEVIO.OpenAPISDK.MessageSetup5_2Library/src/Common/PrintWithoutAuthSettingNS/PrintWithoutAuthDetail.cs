// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthDetail).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintWithoutAuthSettingNS
{
    /// <summary>
    /// Print without auth detail (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrintWithoutAuthDetail
    {
        public string ColorLimitation { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PrintWithoutAuthDetail Clone()
        {
            PrintWithoutAuthDetail value = (PrintWithoutAuthDetail)MemberwiseClone();
            return value;
        }
    }
}
