using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Signature List (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SignatureList
    {
        public EnableList EnableList { get; set; }

        public SignatureTypeList SignatureTypeList { get; set; }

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
