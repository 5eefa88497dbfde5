using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS
{
    /// <summary>
    /// Result of a contents request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class HttpResultInfo
    {
        public bool TotalStatus { get; set; }

        public string HttpResponse { get; set; }

        public HttpErrorInfo ErrorInfomation { get; set; }

        /// <summary>
        /// Empty result.
        /// </summary>
        public HttpResultInfo()
        {
        }

        /// <summary>
        /// Result without error part.
        /// </summary>
        public HttpResultInfo(bool totalStatus, string httpResponse)
        {
            TotalStatus = totalStatus;
            HttpResponse = httpResponse;
        }

        /// <summary>
        /// Result with error part.
        /// </summary>
        public HttpResultInfo(bool totalStatus, string httpResponse, HttpErrorInfo errorInfomation)
            : this(totalStatus, httpResponse)
        {
            ErrorInfomation = errorInfomation;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public HttpResultInfo Clone()
        {
            HttpResultInfo value = (HttpResultInfo)MemberwiseClone();
            if (ErrorInfomation != null) value.ErrorInfomation = ErrorInfomation.Clone();
            return value;
        }
    }
}
