// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintSideAccountNS.PrintSideAccount).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintSideAccountNS
{
    /// <summary>
    /// Print side account (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrintSideAccount
    {
        public string Duplex { get; set; }

        public string Simplex { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PrintSideAccount Clone()
        {
            PrintSideAccount value = (PrintSideAccount)MemberwiseClone();
            return value;
        }
    }
}
