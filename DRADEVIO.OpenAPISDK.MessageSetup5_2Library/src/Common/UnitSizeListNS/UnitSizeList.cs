// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UnitSizeListNS.UnitSizeList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.UnitSizeListNS
{
    /// <summary>
    /// Unit size list (message data shared by several messages).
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
