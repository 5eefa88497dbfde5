using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS
{
    /// <summary>
    /// Fax Map (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FaxMap
    {
        public string CommunicationAccount { get; set; }

        public string ConnectAccount { get; set; }

        public FaxDocumentAccountList FaxDocumentAccountList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FaxMap Clone()
        {
            FaxMap value = (FaxMap)MemberwiseClone();
            if (FaxDocumentAccountList != null) value.FaxDocumentAccountList = FaxDocumentAccountList.Clone();
            return value;
        }
    }
}
