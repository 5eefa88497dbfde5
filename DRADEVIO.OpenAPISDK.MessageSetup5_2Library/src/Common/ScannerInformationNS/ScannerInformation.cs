// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScannerInformationNS.ScannerInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// Scanner information (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScannerInformation
    {
        public string Color { get; set; }

        public string Adf { get; set; }

        public ReadingSize ReadingSize { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScannerInformation Clone()
        {
            ScannerInformation value = (ScannerInformation)MemberwiseClone();
            if (ReadingSize != null) value.ReadingSize = ReadingSize.Clone();
            return value;
        }
    }
}
