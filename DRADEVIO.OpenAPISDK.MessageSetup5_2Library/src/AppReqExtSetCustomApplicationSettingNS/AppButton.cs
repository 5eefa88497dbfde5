// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.AppButton).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS
{
    /// <summary>
    /// AppButton part of the AppReqExtSetCustomApplicationSetting message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppButton
    {
        public string Name { get; set; }

        /// <summary>
        /// Empty object.
        /// </summary>
        public AppButton()
        {
        }

        /// <summary>
        /// Button with the given name.
        /// </summary>
        public AppButton(string name)
        {
            Name = name;
        }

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
