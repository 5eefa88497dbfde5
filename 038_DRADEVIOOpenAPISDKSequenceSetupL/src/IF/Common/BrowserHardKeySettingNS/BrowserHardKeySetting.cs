using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserHardKeySettingNS
{
    /// <summary>
    /// Browser Hard Key Setting (setup data shared by several requests and responses).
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
