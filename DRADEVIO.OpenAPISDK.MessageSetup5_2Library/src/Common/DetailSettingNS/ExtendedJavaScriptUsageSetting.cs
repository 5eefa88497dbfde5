// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ExtendedJavaScriptUsageSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Extended java script usage setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ExtendedJavaScriptUsageSetting
    {
        public string UseSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ExtendedJavaScriptUsageSetting Clone()
        {
            ExtendedJavaScriptUsageSetting value = (ExtendedJavaScriptUsageSetting)MemberwiseClone();
            return value;
        }
    }
}
