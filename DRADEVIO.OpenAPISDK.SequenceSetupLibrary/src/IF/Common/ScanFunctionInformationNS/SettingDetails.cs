using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Setting Details (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SettingDetails
    {
        public LongOriginalList LongOriginalList { get; set; }

        public MixedOriginalList MixedOriginalList { get; set; }

        public ThinPaperOriginalList ThinPaperOriginalList { get; set; }

        public ZFoldedOriginalList ZFoldedOriginalList { get; set; }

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
