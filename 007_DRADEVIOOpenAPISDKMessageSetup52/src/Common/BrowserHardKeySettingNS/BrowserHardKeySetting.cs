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
