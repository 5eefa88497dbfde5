// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScannerInformationNS.Max).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// Max (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Max
    {
        public string X { get; set; }

        public string Y { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Max Clone()
        {
            Max value = (Max)MemberwiseClone();
            return value;
        }
    }
}
