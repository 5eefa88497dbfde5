using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class Queue
    {
        public string Index { get; set; }
        public string Enabled { get; set; }
        public string Name { get; set; }

        public Queue Clone()
        {
            return (Queue)MemberwiseClone();
        }
    }
}
