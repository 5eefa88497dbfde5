// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.LprInfo).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Lpr info (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class LprInfo
    {
        public string Enable { get; set; }

        public string PortNo { get; set; }

        public Common.PrintFunctionInformationNS.QueueList QueueList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public LprInfo Clone()
        {
            LprInfo value = (LprInfo)MemberwiseClone();
            if (QueueList != null) value.QueueList = QueueList.Clone();
            return value;
        }
    }
}
