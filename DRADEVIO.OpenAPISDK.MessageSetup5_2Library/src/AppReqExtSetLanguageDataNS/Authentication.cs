// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Authentication).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// Authentication part of the AppReqExtSetLanguageData message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Authentication
    {
        public AppReqExtSetLanguageDataNS.CustomSetting CustomSetting { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Authentication Clone()
        {
            Authentication value = (Authentication)MemberwiseClone();
            if (CustomSetting != null) value.CustomSetting = CustomSetting.Clone();
            return value;
        }
    }
}
