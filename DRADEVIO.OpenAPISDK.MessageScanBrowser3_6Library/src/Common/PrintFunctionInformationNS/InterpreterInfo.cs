using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class InterpreterInfo
    {
        public string FileFormat { get; set; }
        public string Level { get; set; }
        public string Version { get; set; }
        public string Description { get; set; }

        public InterpreterInfo Clone()
        {
            return (InterpreterInfo)MemberwiseClone();
        }
    }
}
