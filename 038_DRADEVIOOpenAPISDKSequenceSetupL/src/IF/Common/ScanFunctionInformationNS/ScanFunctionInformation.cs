using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Scan Function Information (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanFunctionInformation
    {
        public FileTypeList FileTypeList { get; set; }

        public ColorModeList ColorModeList { get; set; }

        public ResolutionList ResolutionList { get; set; }

        public TransferProtocolList TransferProtocolList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanFunctionInformation Clone()
        {
            ScanFunctionInformation value = (ScanFunctionInformation)MemberwiseClone();
            if (FileTypeList != null) value.FileTypeList = FileTypeList.Clone();
            if (ColorModeList != null) value.ColorModeList = ColorModeList.Clone();
            if (ResolutionList != null) value.ResolutionList = ResolutionList.Clone();
            if (TransferProtocolList != null) value.TransferProtocolList = TransferProtocolList.Clone();
            return value;
        }
    }
}
