// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScannerInformationNS.ReadingSize).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// Reading size (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReadingSize
    {
        public Max Max { get; set; }

        public Min Min { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ReadingSize Clone()
        {
            ReadingSize value = (ReadingSize)MemberwiseClone();
            if (Max != null) value.Max = Max.Clone();
            if (Min != null) value.Min = Min.Clone();
            return value;
        }
    }
}
