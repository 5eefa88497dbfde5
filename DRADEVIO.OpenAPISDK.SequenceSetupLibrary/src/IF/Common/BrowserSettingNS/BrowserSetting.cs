using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserSettingNS
{
    /// <summary>
    /// Browser Setting (setup data shared by several requests and responses).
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
