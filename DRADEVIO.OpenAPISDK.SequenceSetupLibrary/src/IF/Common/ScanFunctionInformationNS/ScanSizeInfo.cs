using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Scan Size Info (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanSizeInfo
    {
        public CustomSize CustomSize { get; set; }

        public FixedFormSizeList FixedFormSizeList { get; set; }

        public PhotoSizeList PhotoSizeList { get; set; }

        public ScanSizeList ScanSizeList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanSizeInfo Clone()
        {
            ScanSizeInfo value = (ScanSizeInfo)MemberwiseClone();
            if (CustomSize != null) value.CustomSize = CustomSize.Clone();
            if (FixedFormSizeList != null) value.FixedFormSizeList = FixedFormSizeList.Clone();
            if (PhotoSizeList != null) value.PhotoSizeList = PhotoSizeList.Clone();
            if (ScanSizeList != null) value.ScanSizeList = ScanSizeList.Clone();
            return value;
        }
    }
}
