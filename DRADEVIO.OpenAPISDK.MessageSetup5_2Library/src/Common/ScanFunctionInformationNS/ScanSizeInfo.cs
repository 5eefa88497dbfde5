// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ScanSizeInfo).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Scan size info (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanSizeInfo
    {
        public Common.ScanFunctionInformationNS.CustomSize CustomSize { get; set; }

        public Common.ScanFunctionInformationNS.FixedFormSizeList FixedFormSizeList { get; set; }

        public Common.ScanFunctionInformationNS.PhotoSizeList PhotoSizeList { get; set; }

        public Common.ScanFunctionInformationNS.ScanSizeList ScanSizeList { get; set; }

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
