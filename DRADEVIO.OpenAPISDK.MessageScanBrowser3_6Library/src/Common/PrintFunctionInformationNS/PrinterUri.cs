using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class PrinterUri
    {
        public string Index { get; set; }
        public string Uri { get; set; }

        public PrinterUri Clone()
        {
            return (PrinterUri)MemberwiseClone();
        }
    }
}
