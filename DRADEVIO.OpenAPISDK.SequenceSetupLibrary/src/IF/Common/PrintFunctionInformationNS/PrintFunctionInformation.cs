using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Print Function Information (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrintFunctionInformation
    {
        public InterpreterInfoList InterpreterInfoList { get; set; }

        public PrintProtocol PrintProtocol { get; set; }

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
