using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS
{
    /// <summary>
    /// Scan Map (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanMap
    {
        public ScanDocumentAccountList ScanDocumentAccountList { get; set; }

        public SpecialAddressAccountList SpecialAddressAccountList { get; set; }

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
