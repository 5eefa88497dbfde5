// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.AppRegistration).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS
{
    /// <summary>
    /// App registration (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppRegistration
    {
        public string No { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppRegistration Clone()
        {
            AppRegistration value = (AppRegistration)MemberwiseClone();
            return value;
        }
    }
}
