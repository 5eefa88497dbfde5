// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FixedFormSizeList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Fixed form size list (message data shared by several messages).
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
