using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UnitSizeListNS
{
    /// <summary>
    /// Unit Size List (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class UnitSizeList
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public UnitSizeList Clone()
        {
            UnitSizeList value = (UnitSizeList)MemberwiseClone();
            return value;
        }
    }
}
