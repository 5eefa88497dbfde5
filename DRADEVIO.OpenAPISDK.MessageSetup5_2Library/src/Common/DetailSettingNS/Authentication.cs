// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Authentication).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Authentication (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Authentication
    {
        /// <summary>
        /// Every property except Langcode and LogoutNotificationSetting holds an object that Clone
        /// copies through that object's own Clone method.
        /// </summary>
        public Common.DetailSettingNS.AdminPrivilegeLoginUseSetting AdminPrivilegeLoginUseSetting { get; set; }

        public Common.DetailSettingNS.AuthenticationControlList AuthenticationControlList { get; set; }

        public Common.DetailSettingNS.AuthenticationFunction AuthenticationFunction { get; set; }

        public Common.DetailSettingNS.AuthenticationOpenAPIProtocolSetting AuthenticationOpenAPIProtocolSetting { get; set; }

        public Common.DetailSettingNS.CacheFunction CacheFunction { get; set; }

        public Common.DetailSettingNS.ControlStateList ControlStateList { get; set; }

        public Common.DetailSettingNS.CounterLimitSetting CounterLimitSetting { get; set; }

        public Common.DetailSettingNS.CounterManagementSetting CounterManagementSetting { get; set; }

        public Common.DetailSettingNS.ExtAuthDeviceReadData ExtAuthDeviceReadData { get; set; }

        public Common.DetailSettingNS.ExtendedJavaScriptUsageSetting ExtendedJavaScriptUsageSetting { get; set; }

        public Common.DetailSettingNS.HeartBeatSetting HeartBeatSetting { get; set; }

        /// <summary>
        /// Langcode and LogoutNotificationSetting are strings, so Clone leaves them to
        /// MemberwiseClone, and the copy shares the same string instances, which cannot be changed
        /// in place.
        /// </summary>
        public string Langcode { get; set; }

        public string LogoutNotificationSetting { get; set; }

        /// <summary>
        /// Screen comes from ScreenNS rather than DetailSettingNS, but Clone copies it the same way
        /// as the other nested settings.
        /// </summary>
        public Common.ScreenNS.Screen Screen { get; set; }

        public Common.DetailSettingNS.ScreenPartsList ScreenPartsList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Authentication Clone()
        {
            // MemberwiseClone copies all fifteen properties by reference in one step, and the
            // thirteen lines that follow replace the object-valued ones so that the copy can be
            // edited without touching this instance.
            Authentication value = (Authentication)MemberwiseClone();
            // The null checks keep an absent setting null in the copy, because calling Clone on a
            // null property would throw.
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
            return value;
        }
    }
}
