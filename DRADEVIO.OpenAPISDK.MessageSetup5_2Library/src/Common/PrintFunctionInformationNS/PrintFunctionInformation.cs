// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrintFunctionInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Print function information (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrintFunctionInformation
    {
        public Common.PrintFunctionInformationNS.InterpreterInfoList InterpreterInfoList { get; set; }

        public Common.PrintFunctionInformationNS.PrintProtocol PrintProtocol { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PrintFunctionInformation Clone()
        {
            PrintFunctionInformation value = (PrintFunctionInformation)MemberwiseClone();
            if (InterpreterInfoList != null) value.InterpreterInfoList = InterpreterInfoList.Clone();
            if (PrintProtocol != null) value.PrintProtocol = PrintProtocol.Clone();
            return value;
        }
    }
}
