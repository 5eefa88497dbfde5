using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Lpr Info (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class LprInfo
    {
        public string Enable { get; set; }

        public string PortNo { get; set; }

        public QueueList QueueList { get; set; }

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
