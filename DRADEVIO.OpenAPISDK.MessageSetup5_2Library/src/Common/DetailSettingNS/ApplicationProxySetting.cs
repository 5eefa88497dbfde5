// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ApplicationProxySetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Application proxy setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ApplicationProxySetting
    {
        public string Bypass { get; set; }

        public string Enable { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ApplicationProxySetting Clone()
        {
            ApplicationProxySetting value = (ApplicationProxySetting)MemberwiseClone();
            return value;
        }
    }
}
