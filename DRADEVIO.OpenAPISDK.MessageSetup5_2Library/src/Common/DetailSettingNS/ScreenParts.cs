// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Screen parts (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScreenParts
    {
        public Common.ScreenNS.CancelButton CancelButton { get; set; }

        public string ID { get; set; }

        public Common.ScreenNS.LinkButtonList LinkButtonList { get; set; }

        public string Message { get; set; }

        public Common.DetailSettingNS.ScreenPartsControlList ScreenPartsControlList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScreenParts Clone()
        {
            ScreenParts value = (ScreenParts)MemberwiseClone();
            if (CancelButton != null) value.CancelButton = CancelButton.Clone();
            if (LinkButtonList != null) value.LinkButtonList = LinkButtonList.Clone();
            if (ScreenPartsControlList != null) value.ScreenPartsControlList = ScreenPartsControlList.Clone();
            return value;
        }
    }
}
