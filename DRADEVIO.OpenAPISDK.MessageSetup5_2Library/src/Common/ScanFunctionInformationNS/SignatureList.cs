// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.SignatureList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Signature list (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SignatureList
    {
        public Common.ScanFunctionInformationNS.EnableList EnableList { get; set; }

        public Common.ScanFunctionInformationNS.SignatureTypeList SignatureTypeList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SignatureList Clone()
        {
            SignatureList value = (SignatureList)MemberwiseClone();
            if (EnableList != null) value.EnableList = EnableList.Clone();
            if (SignatureTypeList != null) value.SignatureTypeList = SignatureTypeList.Clone();
            return value;
        }
    }
}
