using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS
{
    /// <summary>
    /// Logical Size (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class LogicalSize
    {
        public string X { get; set; }

        public string Y { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public LogicalSize Clone()
        {
            LogicalSize value = (LogicalSize)MemberwiseClone();
            return value;
        }
    }
}
