using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Screen Parts (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScreenParts
    {
        public CancelButton CancelButton { get; set; }

        public string ID { get; set; }

        public LinkButtonList LinkButtonList { get; set; }

        public string Message { get; set; }

        public ScreenPartsControlList ScreenPartsControlList { get; set; }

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
