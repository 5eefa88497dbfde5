using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// Errors of one call.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ErrorInfoList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return StatusErrorInfo == null ? "0" : StatusErrorInfo.Length.ToString(); }
            set { }
        }

        [XmlElement("StatusErrorInfo")]
        public StatusErrorInfo[] StatusErrorInfo { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(StatusErrorInfo target)
        {
            StatusErrorInfo[] list = new StatusErrorInfo[StatusErrorInfo == null ? 1 : StatusErrorInfo.Length + 1];
            if (StatusErrorInfo != null)
                StatusErrorInfo.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            StatusErrorInfo = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ErrorInfoList Clone()
        {
            ErrorInfoList value = (ErrorInfoList)MemberwiseClone();
            if (StatusErrorInfo != null)
            {
                value.StatusErrorInfo = new StatusErrorInfo[StatusErrorInfo.Length];
                for (int i = 0; i < StatusErrorInfo.Length; i++)
                    value.StatusErrorInfo[i] = StatusErrorInfo[i] == null ? null : StatusErrorInfo[i].Clone();
            }
            return value;
        }
    }
}
