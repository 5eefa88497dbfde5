// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.BackgroundRemovalInfo).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Background removal info (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BackgroundRemovalInfo
    {
        public BackgroundRemovalList BackgroundRemovalList { get; set; }

        public string BackgroundRemovalLevel { get; set; }

        public Common.ScanFunctionInformationNS.BackgroundRemovalTypeList BackgroundRemovalTypeList { get; set; }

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
