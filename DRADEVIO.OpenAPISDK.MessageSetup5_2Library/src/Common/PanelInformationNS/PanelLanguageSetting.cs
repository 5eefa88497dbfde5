// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS.PanelLanguageSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PanelInformationNS
{
    /// <summary>
    /// Panel language setting (message data shared by several messages).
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
