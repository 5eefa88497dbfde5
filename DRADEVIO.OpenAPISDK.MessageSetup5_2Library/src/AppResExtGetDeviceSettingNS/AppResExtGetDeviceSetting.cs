// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS
{
    /// <summary>
    /// OpenAPI AppResExtGetDeviceSetting: get device setting reply message of the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppResExtGetDeviceSetting : DataModelsBase
    {
        /// <summary>
        /// Carries the same setting member names as AppReqExtSetDeviceSetting, without OperatorInfo
        /// and with Result added. The members typed from Common use the same types in both. Every
        /// member is optional and unchecked, and an unset member stays null.
        /// </summary>
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        public Common.AdminPrivilegeLoginSettingNS.AdminPrivilegeLoginSetting AdminPrivilegeLoginSetting { get; set; }

        public Common.BrowserSettingNS.BrowserSetting BrowserSetting { get; set; }

        public Common.CacheFunctionSettingNS.CacheFunctionSetting CacheFunctionSetting { get; set; }

        public Common.DefaultPanelSettingNS.DefaultPanelSetting DefaultPanelSetting { get; set; }

        public Common.FaxSettingNS.FaxSetting FaxSetting { get; set; }

        public Common.FreeJobSettingNS.FreeJobSetting FreeJobSetting { get; set; }

        public Common.FunctionLimitationNS.FunctionLimitation FunctionLimitation { get; set; }

        public INFOPaletteCloudConnectionSetting INFOPaletteCloudConnectionSetting { get; set; }

        public JobLog JobLog { get; set; }

        public Common.LogoutSettingNS.LogoutSetting LogoutSetting { get; set; }

        public Common.PreviewSettingNS.PreviewSetting PreviewSetting { get; set; }

        public Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting PrintWithoutAuthSetting { get; set; }

        /// <summary>
        /// Result sits among the setting members here and is cloned like them, so a copied reply
        /// carries its own Result object when one was set.
        /// </summary>
        public Common.ResultNS.Result Result { get; set; }

        public Common.ScanToHomeSettingNS.ScanToHomeSetting ScanToHomeSetting { get; set; }

        public Common.ScreenSaverSettingNS.ScreenSaverSetting ScreenSaverSetting { get; set; }

        public Common.ServerDownCounterLimitSettingNS.ServerDownCounterLimitSetting ServerDownCounterLimitSetting { get; set; }

        /// <summary>
        /// SettingType is the only string member. It is stored as given, empty or null included,
        /// and Clone leaves it as MemberwiseClone copied it, since a string cannot be changed in
        /// place.
        /// </summary>
        public string SettingType { get; set; }

        public Common.SimpleAuthenticationSettingNS.SimpleAuthenticationSetting SimpleAuthenticationSetting { get; set; }

        public Common.SingleSignOnSettingListNS.SingleSignOnSettingList SingleSignOnSettingList { get; set; }

        public Common.UbiquitousPrintSettingNS.UbiquitousPrintSetting UbiquitousPrintSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppResExtGetDeviceSetting Clone()
        {
            // MemberwiseClone copies everything first. The twenty object members are then each
            // replaced by their own Clone when non-null, and a null member stays null. For
            // example, a reply with only Result and LogoutSetting set comes back with new Result
            // and LogoutSetting objects, the same SettingType and nulls for the rest.
            AppResExtGetDeviceSetting value = (AppResExtGetDeviceSetting)MemberwiseClone();
            // The calls follow property order but are independent, so reordering them changes
            // nothing. The first nested Clone that throws stops the copy, and nothing is returned.
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (AdminPrivilegeLoginSetting != null) value.AdminPrivilegeLoginSetting = AdminPrivilegeLoginSetting.Clone();
            if (BrowserSetting != null) value.BrowserSetting = BrowserSetting.Clone();
            if (CacheFunctionSetting != null) value.CacheFunctionSetting = CacheFunctionSetting.Clone();
            if (DefaultPanelSetting != null) value.DefaultPanelSetting = DefaultPanelSetting.Clone();
            if (FaxSetting != null) value.FaxSetting = FaxSetting.Clone();
            if (FreeJobSetting != null) value.FreeJobSetting = FreeJobSetting.Clone();
            if (FunctionLimitation != null) value.FunctionLimitation = FunctionLimitation.Clone();
            if (INFOPaletteCloudConnectionSetting != null) value.INFOPaletteCloudConnectionSetting = INFOPaletteCloudConnectionSetting.Clone();
            if (JobLog != null) value.JobLog = JobLog.Clone();
            if (LogoutSetting != null) value.LogoutSetting = LogoutSetting.Clone();
            if (PreviewSetting != null) value.PreviewSetting = PreviewSetting.Clone();
            if (PrintWithoutAuthSetting != null) value.PrintWithoutAuthSetting = PrintWithoutAuthSetting.Clone();
            if (Result != null) value.Result = Result.Clone();
            if (ScanToHomeSetting != null) value.ScanToHomeSetting = ScanToHomeSetting.Clone();
            if (ScreenSaverSetting != null) value.ScreenSaverSetting = ScreenSaverSetting.Clone();
            if (ServerDownCounterLimitSetting != null) value.ServerDownCounterLimitSetting = ServerDownCounterLimitSetting.Clone();
            if (SimpleAuthenticationSetting != null) value.SimpleAuthenticationSetting = SimpleAuthenticationSetting.Clone();
            if (SingleSignOnSettingList != null) value.SingleSignOnSettingList = SingleSignOnSettingList.Clone();
            if (UbiquitousPrintSetting != null) value.UbiquitousPrintSetting = UbiquitousPrintSetting.Clone();
            return value;
        }

        /// <summary>
        /// XML text of this object: the OpenAPI message sent, and the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            // Declared with new, not override, so a DataModelsBase reference calls the base method
            // and skips this forwarder; the text produced is the same either way.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Reads the object from the XML text of the OpenAPI message.
        /// </summary>
        public new AppResExtGetDeviceSetting XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException when the base returns another type, and it
            // passes a null result through as null.
            return (AppResExtGetDeviceSetting)base.XmlDeserialize(s);
        }
    }
}
