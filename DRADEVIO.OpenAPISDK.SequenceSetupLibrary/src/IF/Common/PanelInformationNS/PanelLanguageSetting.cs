using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS
{
    /// <summary>
    /// Panel Language Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PanelLanguageSetting
    {
        public string CurrentLanguage { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PanelLanguageSetting Clone()
        {
            PanelLanguageSetting value = (PanelLanguageSetting)MemberwiseClone();
            return value;
        }
    }
}
