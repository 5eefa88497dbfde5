using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// Result of a library call: overall status ("1" = success) and the errors.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class StatusInfo : DataModelsBase
    {
        public string TotalStatus { get; set; }

        public ErrorInfoList ErrorInfoList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public StatusInfo Clone()
        {
            StatusInfo value = (StatusInfo)MemberwiseClone();
            if (ErrorInfoList != null) value.ErrorInfoList = ErrorInfoList.Clone();
            return value;
        }

        /// <summary>
        /// XML text of this object, for the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }
}
