// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.OriginalTypeInfo).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Original type info (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class OriginalTypeInfo
    {
        public Common.ScanFunctionInformationNS.OriginalTypeList OriginalTypeList { get; set; }

        public Common.ScanFunctionInformationNS.PhotoTypeList PhotoTypeList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public OriginalTypeInfo Clone()
        {
            OriginalTypeInfo value = (OriginalTypeInfo)MemberwiseClone();
            if (OriginalTypeList != null) value.OriginalTypeList = OriginalTypeList.Clone();
            if (PhotoTypeList != null) value.PhotoTypeList = PhotoTypeList.Clone();
            return value;
        }
    }
}
