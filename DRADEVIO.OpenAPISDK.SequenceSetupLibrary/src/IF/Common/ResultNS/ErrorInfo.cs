using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS
{
    /// <summary>
    /// Error code and description from the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ErrorInfo
    {
        public string Code { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ErrorInfo Clone()
        {
            ErrorInfo value = (ErrorInfo)MemberwiseClone();
            return value;
        }
    }
}
