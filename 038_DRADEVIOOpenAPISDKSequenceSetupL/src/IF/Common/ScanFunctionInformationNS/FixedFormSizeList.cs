using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Fixed Form Size List (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FixedFormSizeList
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FixedFormSizeList Clone()
        {
            FixedFormSizeList value = (FixedFormSizeList)MemberwiseClone();
            return value;
        }
    }
}
