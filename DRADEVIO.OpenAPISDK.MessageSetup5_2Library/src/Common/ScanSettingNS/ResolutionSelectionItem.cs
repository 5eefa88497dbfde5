// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS.ResolutionSelectionItem).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Resolution selection item (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ResolutionSelectionItem
    {
        public ResolutionList ResolutionList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ResolutionSelectionItem Clone()
        {
            ResolutionSelectionItem value = (ResolutionSelectionItem)MemberwiseClone();
            if (ResolutionList != null) value.ResolutionList = ResolutionList.Clone();
            return value;
        }
    }
}
