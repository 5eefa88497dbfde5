// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ScanFunctionInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Scan function information (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanFunctionInformation
    {
        public Common.ScanFunctionInformationNS.FileTypeList FileTypeList { get; set; }

        public Common.ScanFunctionInformationNS.ColorModeList ColorModeList { get; set; }

        public Common.ScanFunctionInformationNS.ResolutionList ResolutionList { get; set; }

        public Common.ScanFunctionInformationNS.TransferProtocolList TransferProtocolList { get; set; }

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
