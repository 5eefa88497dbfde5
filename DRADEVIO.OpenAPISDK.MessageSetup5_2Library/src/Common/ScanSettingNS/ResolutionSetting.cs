// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS.ResolutionSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Resolution setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ResolutionSetting
    {
        public string Value { get; set; }

        public string Protect { get; set; }

        public ResolutionSelectionItem ResolutionSelectionItem { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ResolutionSetting Clone()
        {
            ResolutionSetting value = (ResolutionSetting)MemberwiseClone();
            if (ResolutionSelectionItem != null) value.ResolutionSelectionItem = ResolutionSelectionItem.Clone();
            return value;
        }
    }
}
