using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Print Protocol (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrintProtocol
    {
        public IppInfo IppInfo { get; set; }

        public LprInfo LprInfo { get; set; }

        public RawPortInfoList RawPortInfoList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PrintProtocol Clone()
        {
            PrintProtocol value = (PrintProtocol)MemberwiseClone();
            if (IppInfo != null) value.IppInfo = IppInfo.Clone();
            if (LprInfo != null) value.LprInfo = LprInfo.Clone();
            if (RawPortInfoList != null) value.RawPortInfoList = RawPortInfoList.Clone();
            return value;
        }
    }
}
