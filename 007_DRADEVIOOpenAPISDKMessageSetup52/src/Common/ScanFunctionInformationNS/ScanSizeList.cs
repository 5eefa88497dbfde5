// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ScanSizeList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Scan size list (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanSizeList
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanSizeList Clone()
        {
            ScanSizeList value = (ScanSizeList)MemberwiseClone();
            return value;
        }
    }
}
