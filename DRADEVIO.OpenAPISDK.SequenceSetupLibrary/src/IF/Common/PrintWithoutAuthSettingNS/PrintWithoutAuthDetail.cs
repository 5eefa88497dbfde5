using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS
{
    /// <summary>
    /// Print Without Auth Detail (setup data shared by several requests and responses).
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
