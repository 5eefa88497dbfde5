using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaultNS
{
    /// <summary>
    /// Result carried in a SOAP fault.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FaultResult
    {
        public string ResultInfo { get; set; }

        public string FaultRequest { get; set; }

        public string ErrorDetails { get; set; }

        public string ErrorDescription { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FaultResult Clone()
        {
            FaultResult value = (FaultResult)MemberwiseClone();
            return value;
        }
    }
}
