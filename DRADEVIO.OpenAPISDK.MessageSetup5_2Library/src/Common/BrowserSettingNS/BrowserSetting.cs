// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserSettingNS.BrowserSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserSettingNS
{
    /// <summary>
    /// Browser setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BrowserSetting
    {
        public string LocalAccess { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BrowserSetting Clone()
        {
            BrowserSetting value = (BrowserSetting)MemberwiseClone();
            return value;
        }
    }
}
