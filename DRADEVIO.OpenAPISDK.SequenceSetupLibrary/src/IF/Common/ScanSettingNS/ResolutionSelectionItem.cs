using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Resolution Selection Item (setup data shared by several requests and responses).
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
