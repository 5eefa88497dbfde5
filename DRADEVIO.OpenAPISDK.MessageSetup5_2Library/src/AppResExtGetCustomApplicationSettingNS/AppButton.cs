// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.AppButton).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS
{
    /// <summary>
    /// AppButton part of the AppResExtGetCustomApplicationSetting message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppButton
    {
        public string Name { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppButton Clone()
        {
            AppButton value = (AppButton)MemberwiseClone();
            return value;
        }
    }
}
