using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaultNS
{
    /// <summary>
    /// Detail of a SOAP fault.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class detail
    {
        public FaultResult Result { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public detail Clone()
        {
            detail value = (detail)MemberwiseClone();
            if (Result != null) value.Result = Result.Clone();
            return value;
        }
    }
}
