// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.CenterErase).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Center erase (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CenterErase
    {
        public Common.ScanFunctionInformationNS.CenterEraseList CenterEraseList { get; set; }

        public Common.ScanFunctionInformationNS.CenterEraseAmount EraseAmount { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CenterErase Clone()
        {
            CenterErase value = (CenterErase)MemberwiseClone();
            if (CenterEraseList != null) value.CenterEraseList = CenterEraseList.Clone();
            if (EraseAmount != null) value.EraseAmount = EraseAmount.Clone();
            return value;
        }
    }
}
