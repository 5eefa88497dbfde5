using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Original Type Info (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class OriginalTypeInfo
    {
        public OriginalTypeList OriginalTypeList { get; set; }

        public PhotoTypeList PhotoTypeList { get; set; }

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
