using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanAccountFormListNS
{
    /// <summary>
    /// Scan Account Form List (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanAccountFormList
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanAccountFormList Clone()
        {
            ScanAccountFormList value = (ScanAccountFormList)MemberwiseClone();
            return value;
        }
    }
}
