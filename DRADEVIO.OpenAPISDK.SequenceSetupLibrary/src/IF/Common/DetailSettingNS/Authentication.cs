/*
 * Groups the authentication settings of a detail setting into one XML-serializable object with a
 * deep-copy Clone. These cover admin login use, control lists and states, the OpenAPI protocol,
 * cache, counter limits and management, external device read data, extended JavaScript use,
 * heartbeat, screen and screen parts. Most values are nested setting objects; only the language
 * code and the logout notification setting are plain strings. Clone relies on MemberwiseClone for
 * those strings and rebuilds each non-null nested object through its own Clone, so later edits to
 * the copy leave the source untouched.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Authentication (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Authentication
    {
        public AdminPrivilegeLoginUseSetting AdminPrivilegeLoginUseSetting { get; set; }

        public AuthenticationControlList AuthenticationControlList { get; set; }

        public AuthenticationFunction AuthenticationFunction { get; set; }

        public AuthenticationOpenAPIProtocolSetting AuthenticationOpenAPIProtocolSetting { get; set; }

        public CacheFunction CacheFunction { get; set; }

        public ControlStateList ControlStateList { get; set; }

        public CounterLimitSetting CounterLimitSetting { get; set; }

        public CounterManagementSetting CounterManagementSetting { get; set; }

        public ExtAuthDeviceReadData ExtAuthDeviceReadData { get; set; }

        public ExtendedJavaScriptUsageSetting ExtendedJavaScriptUsageSetting { get; set; }

        public HeartBeatSetting HeartBeatSetting { get; set; }

        public string Langcode { get; set; }

        public string LogoutNotificationSetting { get; set; }

        /// <summary>
        /// This is the same Common.ScreenNS.Screen type that TypeS holds; Clone below copies it
        /// through that type's own Clone.
        /// </summary>
        public Common.ScreenNS.Screen Screen { get; set; }

        public ScreenPartsList ScreenPartsList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Authentication Clone()
        {
            // Langcode and LogoutNotificationSetting get no line below, because a shared string
            // reference is only ever replaced, never changed in place, when either object sets it.
            Authentication value = (Authentication)MemberwiseClone();
            if (AdminPrivilegeLoginUseSetting != null) value.AdminPrivilegeLoginUseSetting = AdminPrivilegeLoginUseSetting.Clone();
            if (AuthenticationControlList != null) value.AuthenticationControlList = AuthenticationControlList.Clone();
            if (AuthenticationFunction != null) value.AuthenticationFunction = AuthenticationFunction.Clone();
            if (AuthenticationOpenAPIProtocolSetting != null) value.AuthenticationOpenAPIProtocolSetting = AuthenticationOpenAPIProtocolSetting.Clone();
            if (CacheFunction != null) value.CacheFunction = CacheFunction.Clone();
            if (ControlStateList != null) value.ControlStateList = ControlStateList.Clone();
            if (CounterLimitSetting != null) value.CounterLimitSetting = CounterLimitSetting.Clone();
            if (CounterManagementSetting != null) value.CounterManagementSetting = CounterManagementSetting.Clone();
            if (ExtAuthDeviceReadData != null) value.ExtAuthDeviceReadData = ExtAuthDeviceReadData.Clone();
            if (ExtendedJavaScriptUsageSetting != null) value.ExtendedJavaScriptUsageSetting = ExtendedJavaScriptUsageSetting.Clone();
            if (HeartBeatSetting != null) value.HeartBeatSetting = HeartBeatSetting.Clone();
            if (Screen != null) value.Screen = Screen.Clone();
            if (ScreenPartsList != null) value.ScreenPartsList = ScreenPartsList.Clone();
            // If every nested property was null, the result is simply the memberwise copy.
            return value;
        }
    }
}
