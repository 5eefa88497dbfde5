using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LogoutSettingNS
{
    /// <summary>
    /// Logout Setting (setup data shared by several requests and responses).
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
