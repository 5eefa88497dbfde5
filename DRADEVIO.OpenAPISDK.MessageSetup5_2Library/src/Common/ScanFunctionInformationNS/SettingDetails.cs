// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.SettingDetails).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Setting details (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SettingDetails
    {
        public Common.ScanFunctionInformationNS.LongOriginalList LongOriginalList { get; set; }

        public Common.ScanFunctionInformationNS.MixedOriginalList MixedOriginalList { get; set; }

        public Common.ScanFunctionInformationNS.ThinPaperOriginalList ThinPaperOriginalList { get; set; }

        public Common.ScanFunctionInformationNS.ZFoldedOriginalList ZFoldedOriginalList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SettingDetails Clone()
        {
            SettingDetails value = (SettingDetails)MemberwiseClone();
            if (LongOriginalList != null) value.LongOriginalList = LongOriginalList.Clone();
            if (MixedOriginalList != null) value.MixedOriginalList = MixedOriginalList.Clone();
            if (ThinPaperOriginalList != null) value.ThinPaperOriginalList = ThinPaperOriginalList.Clone();
            if (ZFoldedOriginalList != null) value.ZFoldedOriginalList = ZFoldedOriginalList.Clone();
            return value;
        }
    }
}
