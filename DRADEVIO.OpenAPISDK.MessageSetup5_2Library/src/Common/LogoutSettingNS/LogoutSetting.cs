// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LogoutSettingNS.LogoutSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LogoutSettingNS
{
    /// <summary>
    /// Logout setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class LogoutSetting
    {
        public string ConfirmationScreen { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public LogoutSetting Clone()
        {
            LogoutSetting value = (LogoutSetting)MemberwiseClone();
            return value;
        }
    }
}
