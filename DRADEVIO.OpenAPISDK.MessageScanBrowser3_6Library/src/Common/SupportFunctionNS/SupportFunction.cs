using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SupportFunctionNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SupportFunctionNS.SupportFunction: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class SupportFunction
    {
        public string Scan { get; set; }
        public string Print { get; set; }
        public string Copy { get; set; }
        public string Fax { get; set; }
        public string Fax2 { get; set; }
        public string SipFax { get; set; }
        public string IFax { get; set; }
        public string IpAddressFax { get; set; }
        public string UsbHostBoard { get; set; }

        public SupportFunction Clone()
        {
            return (SupportFunction)MemberwiseClone();
        }
    }
}
