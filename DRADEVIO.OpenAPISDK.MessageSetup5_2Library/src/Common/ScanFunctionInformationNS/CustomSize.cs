// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.CustomSize).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Custom size (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CustomSize
    {
        public Common.ScanFunctionInformationNS.CustomSizeMax Max { get; set; }

        public Common.ScanFunctionInformationNS.CustomSizeMin Min { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CustomSize Clone()
        {
            CustomSize value = (CustomSize)MemberwiseClone();
            if (Max != null) value.Max = Max.Clone();
            if (Min != null) value.Min = Min.Clone();
            return value;
        }
    }
}
