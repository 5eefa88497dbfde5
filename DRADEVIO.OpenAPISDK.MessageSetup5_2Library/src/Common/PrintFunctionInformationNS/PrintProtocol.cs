// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrintProtocol).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Print protocol (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrintProtocol
    {
        public Common.PrintFunctionInformationNS.IppInfo IppInfo { get; set; }

        public Common.PrintFunctionInformationNS.LprInfo LprInfo { get; set; }

        public Common.PrintFunctionInformationNS.RawPortInfoList RawPortInfoList { get; set; }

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
