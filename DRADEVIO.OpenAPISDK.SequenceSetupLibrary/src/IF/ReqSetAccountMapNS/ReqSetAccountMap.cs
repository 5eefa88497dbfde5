using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS
{
    /// <summary>
    /// Request of the set account map job; the version converters copy it into the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReqSetAccountMap : DataModelsBase
    {
        public AccountMap AccountMap { get; set; }

        public ApplicationRegistration ApplicationRegistration { get; set; }

        public string SpecialUserType { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ReqSetAccountMap Clone()
        {
            ReqSetAccountMap value = (ReqSetAccountMap)MemberwiseClone();
            if (AccountMap != null) value.AccountMap = AccountMap.Clone();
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
