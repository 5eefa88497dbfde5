// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS
{
    /// <summary>
    /// Fax map (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FaxMap
    {
        public string CommunicationAccount { get; set; }

        public string ConnectAccount { get; set; }

        public Common.AccountMapNS.FaxDocumentAccountList FaxDocumentAccountList { get; set; }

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
