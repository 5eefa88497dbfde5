using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// One error: where it happened, the device result or SOAP fault.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class StatusErrorInfo
    {
        public string ProcessName { get; set; }

        public string StatusID { get; set; }

        public Result Result { get; set; }

        public Fault Fault { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public StatusErrorInfo Clone()
        {
            StatusErrorInfo value = (StatusErrorInfo)MemberwiseClone();
            if (Result != null) value.Result = Result.Clone();
            if (Fault != null) value.Fault = Fault.Clone();
            return value;
        }
    }
}
