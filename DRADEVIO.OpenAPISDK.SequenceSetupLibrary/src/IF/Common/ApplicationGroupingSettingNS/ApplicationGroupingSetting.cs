using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS
{
    /// <summary>
    /// Application Grouping Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ApplicationGroupingSetting
    {
        public string Enable { get; set; }

        public string GroupNo { get; set; }

        public string GroupName { get; set; }

        public ApplicationRegistrationList ApplicationRegistrationList { get; set; }

        public GeneralApplicationRegistrationList GeneralApplicationRegistrationList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ApplicationGroupingSetting Clone()
        {
            ApplicationGroupingSetting value = (ApplicationGroupingSetting)MemberwiseClone();
            if (ApplicationRegistrationList != null) value.ApplicationRegistrationList = ApplicationRegistrationList.Clone();
            if (GeneralApplicationRegistrationList != null) value.GeneralApplicationRegistrationList = GeneralApplicationRegistrationList.Clone();
            return value;
        }
    }
}
