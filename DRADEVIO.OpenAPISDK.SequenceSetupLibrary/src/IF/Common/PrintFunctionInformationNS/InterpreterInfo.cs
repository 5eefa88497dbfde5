using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Interpreter Info (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class InterpreterInfo
    {
        public string LangDescription { get; set; }

        public string LangFamily { get; set; }

        public string LangLevel { get; set; }

        public string LangVersion { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public InterpreterInfo Clone()
        {
            InterpreterInfo value = (InterpreterInfo)MemberwiseClone();
            return value;
        }
    }
}
