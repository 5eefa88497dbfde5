using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS
{
    /// <summary>
    /// Request of the get icon job; the version converters copy it into the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReqGetIcon : DataModelsBase
    {
        public ApplicationGroupingSetting ApplicationGroupingSetting { get; set; }

        public ApplicationRegistration ApplicationRegistration { get; set; }

        public Icon Icon { get; set; }

        public string IconType { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ReqGetIcon Clone()
        {
            ReqGetIcon value = (ReqGetIcon)MemberwiseClone();
            if (ApplicationGroupingSetting != null) value.ApplicationGroupingSetting = ApplicationGroupingSetting.Clone();
            if (ApplicationRegistration != null) value.ApplicationRegistration = ApplicationRegistration.Clone();
            if (Icon != null) value.Icon = Icon.Clone();
            return value;
        }

        /// <summary>
        /// XML text of this object, for the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }
}
