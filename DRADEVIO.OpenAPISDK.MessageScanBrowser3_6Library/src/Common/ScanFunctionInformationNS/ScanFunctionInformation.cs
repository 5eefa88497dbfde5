using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanFunctionInformationNS.ScanFunctionInformation: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ScanFunctionInformation
    {
        public FileTypeList FileTypeList { get; set; }
        public ColorModeList ColorModeList { get; set; }
        public ResolutionList ResolutionList { get; set; }
        public TransferProtocolList TransferProtocolList { get; set; }

        public ScanFunctionInformation Clone()
        {
            ScanFunctionInformation copied = (ScanFunctionInformation)MemberwiseClone();
            copied.FileTypeList = FileTypeList == null ? null : FileTypeList.Clone();
            copied.ColorModeList = ColorModeList == null ? null : ColorModeList.Clone();
            copied.ResolutionList = ResolutionList == null ? null : ResolutionList.Clone();
            copied.TransferProtocolList = TransferProtocolList == null ? null : TransferProtocolList.Clone();
            return copied;
        }
    }
}
