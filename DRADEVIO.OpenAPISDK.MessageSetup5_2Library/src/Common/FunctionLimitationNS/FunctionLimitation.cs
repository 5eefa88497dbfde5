// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS.FunctionLimitation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FunctionLimitationNS
{
    /// <summary>
    /// Function limitation (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FunctionLimitation
    {
        public string AddressManualInput { get; set; }

        public string Box { get; set; }

        public string Copy { get; set; }

        public string Fax { get; set; }

        public string FileDownload { get; set; }

        public string FileUpload { get; set; }

        public string MobileReception { get; set; }

        public Common.FunctionLimitationNS.OutputLimitation OutputLimitation { get; set; }

        public string Print { get; set; }

        public string PrintColorJobLimit { get; set; }

        public string PrintSend { get; set; }

        public string Scan { get; set; }

        public string ScanToUsb { get; set; }

        public string UsbMemoryReading { get; set; }

        public string WebBrowser { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FunctionLimitation Clone()
        {
            FunctionLimitation value = (FunctionLimitation)MemberwiseClone();
            if (OutputLimitation != null) value.OutputLimitation = OutputLimitation.Clone();
            return value;
        }
    }
}
