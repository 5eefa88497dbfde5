using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Center Erase (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CenterErase
    {
        public CenterEraseList CenterEraseList { get; set; }

        public CenterEraseAmount EraseAmount { get; set; }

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
