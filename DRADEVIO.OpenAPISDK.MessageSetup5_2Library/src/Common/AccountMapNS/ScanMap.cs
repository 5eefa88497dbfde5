// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanMap).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS
{
    /// <summary>
    /// Scan map (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanMap
    {
        public Common.AccountMapNS.ScanDocumentAccountList ScanDocumentAccountList { get; set; }

        public Common.SpecialAddressAccountListNS.SpecialAddressAccountList SpecialAddressAccountList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanMap Clone()
        {
            ScanMap value = (ScanMap)MemberwiseClone();
            if (ScanDocumentAccountList != null) value.ScanDocumentAccountList = ScanDocumentAccountList.Clone();
            if (SpecialAddressAccountList != null) value.SpecialAddressAccountList = SpecialAddressAccountList.Clone();
            return value;
        }
    }
}
