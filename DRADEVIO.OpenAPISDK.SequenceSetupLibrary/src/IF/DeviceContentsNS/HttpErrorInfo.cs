using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS
{
    /// <summary>
    /// Error of a contents request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class HttpErrorInfo
    {
        public string ErrorMessage { get; set; }

        public string ErrorResource { get; set; }

        /// <summary>
        /// Empty error.
        /// </summary>
        public HttpErrorInfo()
        {
        }

        /// <summary>
        /// Error with message and resource.
        /// </summary>
        public HttpErrorInfo(string errorMessage, string errorResource)
        {
            ErrorMessage = errorMessage;
            ErrorResource = errorResource;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public HttpErrorInfo Clone()
        {
            HttpErrorInfo value = (HttpErrorInfo)MemberwiseClone();
            return value;
        }
    }
}
