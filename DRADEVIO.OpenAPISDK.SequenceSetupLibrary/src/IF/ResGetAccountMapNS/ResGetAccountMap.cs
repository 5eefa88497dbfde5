using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS
{
    /// <summary>
    /// Response of the get account map job, copied from the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ResGetAccountMap : DataModelsBase
    {
        public AccountMap AccountMap { get; set; }

        public Result Result { get; set; }

        public string SpecialUserType { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ResGetAccountMap Clone()
        {
            ResGetAccountMap value = (ResGetAccountMap)MemberwiseClone();
            if (AccountMap != null) value.AccountMap = AccountMap.Clone();
            if (Result != null) value.Result = Result.Clone();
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
