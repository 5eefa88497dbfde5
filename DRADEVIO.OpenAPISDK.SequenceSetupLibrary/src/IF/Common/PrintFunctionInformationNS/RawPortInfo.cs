using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Raw Port Info (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class RawPortInfo
    {
        public string Enable { get; set; }

        public string Index { get; set; }

        public string PortNo { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public RawPortInfo Clone()
        {
            RawPortInfo value = (RawPortInfo)MemberwiseClone();
            return value;
        }
    }
}
