using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Background Removal Info (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BackgroundRemovalInfo
    {
        public BackgroundRemovalList BackgroundRemovalList { get; set; }

        public string BackgroundRemovalLevel { get; set; }

        public BackgroundRemovalTypeList BackgroundRemovalTypeList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BackgroundRemovalInfo Clone()
        {
            BackgroundRemovalInfo value = (BackgroundRemovalInfo)MemberwiseClone();
            if (BackgroundRemovalList != null) value.BackgroundRemovalList = BackgroundRemovalList.Clone();
            if (BackgroundRemovalTypeList != null) value.BackgroundRemovalTypeList = BackgroundRemovalTypeList.Clone();
            return value;
        }
    }
}
