using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS
{
    /// <summary>
    /// Request of the confirm job; the version converters copy it into the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReqConfirm : DataModelsBase
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }

        public string Item { get; set; }

        public string Session { get; set; }

        /// <summary>
        /// Empty object.
        /// </summary>
        public ReqConfirm()
        {
        }

        /// <summary>
        /// Confirmation of the given item.
        /// </summary>
        public ReqConfirm(string item)
        {
            Item = item;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ReqConfirm Clone()
        {
            ReqConfirm value = (ReqConfirm)MemberwiseClone();
            if (ApplicationRegistration != null) value.ApplicationRegistration = ApplicationRegistration.Clone();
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
