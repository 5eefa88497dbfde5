// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserHardKeySettingNS.BrowserHardKeySetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserHardKeySettingNS
{
    /// <summary>
    /// Browser hard key setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BrowserHardKeySetting
    {
        public string Box { get; set; }

        public string Copy { get; set; }

        public string EnlargeDisplay { get; set; }

        public string FaxScan { get; set; }

        public string Guide { get; set; }

        public string Interrupt { get; set; }

        public string Preview { get; set; }

        public string Program { get; set; }

        public string Registration1 { get; set; }

        public string Registration2 { get; set; }

        public string Registration3 { get; set; }

        public string Registration4 { get; set; }

        public string Start { get; set; }

        public string Stop { get; set; }

        public string Universal { get; set; }

        public string VoiceGuide { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BrowserHardKeySetting Clone()
        {
            BrowserHardKeySetting value = (BrowserHardKeySetting)MemberwiseClone();
            return value;
        }
    }
}
