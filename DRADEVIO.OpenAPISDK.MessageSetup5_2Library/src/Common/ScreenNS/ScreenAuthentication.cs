// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.ScreenAuthentication).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS
{
    /// <summary>
    /// Screen authentication (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScreenAuthentication
    {
        public Common.CustomSettingNS.CustomSetting CustomSetting { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScreenAuthentication Clone()
        {
            ScreenAuthentication value = (ScreenAuthentication)MemberwiseClone();
            if (CustomSetting != null) value.CustomSetting = CustomSetting.Clone();
            return value;
        }
    }
}
