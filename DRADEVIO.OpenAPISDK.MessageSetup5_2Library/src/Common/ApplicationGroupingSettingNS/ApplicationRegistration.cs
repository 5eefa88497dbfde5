// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS
{
    /// <summary>
    /// Application registration (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ApplicationRegistration
    {
        public string No { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration value = (ApplicationRegistration)MemberwiseClone();
            return value;
        }
    }
}
