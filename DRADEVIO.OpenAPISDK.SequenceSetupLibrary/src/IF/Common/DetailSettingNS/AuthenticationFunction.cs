/*
 * Holds authentication function flags as strings, plus a user configuration and a cost center
 * setting object. The flags cover download type, confirmation screen, authentication, function and
 * counter limits, user default, address and box, network device authentication and auto enable
 * public. Clone makes a memberwise copy, which is enough for the strings, and then replaces only
 * the two object properties, when non-null, with their Clone results.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Authentication Function (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AuthenticationFunction
    {
        public string DownloadType { get; set; }

        public string ConfirmationScreen { get; set; }

        /// <summary>
        /// Inside this class, the name Authentication refers to this string property and not to the
        /// Authentication class in the same namespace.
        /// </summary>
        public string Authentication { get; set; }

        public string FunctionLimit { get; set; }

        public string CounterManagement { get; set; }

        public string CounterLimit { get; set; }

        public string UserDefault { get; set; }

        public string UserAddress { get; set; }

        public string UserBox { get; set; }

        public UserConfiguration UserConfiguration { get; set; }

        public string NetworkDeviceAuthentication { get; set; }

        public string AutoEnablePublic { get; set; }

        public CostCenterSetting CostCenterSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AuthenticationFunction Clone()
        {
            AuthenticationFunction value = (AuthenticationFunction)MemberwiseClone();
            if (UserConfiguration != null) value.UserConfiguration = UserConfiguration.Clone();
            if (CostCenterSetting != null) value.CostCenterSetting = CostCenterSetting.Clone();
            return value;
        }
    }
}
