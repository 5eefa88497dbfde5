// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS.LogicalSize).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PanelInformationNS
{
    /// <summary>
    /// Logical size (message data shared by several messages).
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
