using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS
{
    /// <summary>
    /// Result of a device operation ("1" = OK) and its error.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Result
    {
        public string ResultInfo { get; set; }

        public ErrorInfo ErrorInfo { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Result Clone()
        {
            Result value = (Result)MemberwiseClone();
            if (ErrorInfo != null) value.ErrorInfo = ErrorInfo.Clone();
            return value;
        }
    }
}
