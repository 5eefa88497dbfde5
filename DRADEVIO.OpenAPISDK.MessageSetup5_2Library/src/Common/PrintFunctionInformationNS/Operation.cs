// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Operation (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Operation
    {
        public string Enable { get; set; }

        public string Index { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Operation Clone()
        {
            Operation value = (Operation)MemberwiseClone();
            return value;
        }
    }
}
