/*
 * Carries a set-device-setting request as an XML-serializable data model: a SettingType code plus
 * one slot per setting category. The DeviceSettingNS wrappers each fill exactly one slot together
 * with the matching code. Clone copies the object memberwise and then replaces non-null nested
 * settings with their own Clone results, so the copy can be edited without touching this object.
 * XmlSerialize returns the base serializer's text, for the trace log.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AdminPrivilegeLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CacheFunctionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DefaultPanelSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaxSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FreeJobSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LogoutSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PreviewSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanToHomeSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenSaverSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ServerDownCounterLimitSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SimpleAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS
{
    /// <summary>
    /// Request of the set device setting job; the version converters copy it into the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReqSetDeviceSetting : DataModelsBase
    {
        /// <summary>
        /// Each setting slot stays null unless a caller fills it. The wrappers in DeviceSettingNS
        /// set a single slot per request, paired with SettingType.
        /// </summary>
        public AdminPrivilegeLoginSetting AdminPrivilegeLoginSetting { get; set; }

        public CacheFunctionSetting CacheFunctionSetting { get; set; }

        public DefaultPanelSetting DefaultPanelSetting { get; set; }

        public FaxSetting FaxSetting { get; set; }

        public FreeJobSetting FreeJobSetting { get; set; }

        public FunctionLimitation FunctionLimitation { get; set; }

        public INFOPaletteCloudConnectionSetting INFOPaletteCloudConnectionSetting { get; set; }

        /// <summary>
        /// Filled by JobLogSetting.ToReqSetDeviceSetting with the result of the inherited
        /// ToJobLogSetting().
        /// </summary>
        public JobLog JobLog { get; set; }

        public LogoutSetting LogoutSetting { get; set; }

        /// <summary>
        /// Filled by ScanPreviewSetting, whose setting type is ScanPreview even though this slot is
        /// named PreviewSetting.
        /// </summary>
        public PreviewSetting PreviewSetting { get; set; }

        public PrintWithoutAuthSetting PrintWithoutAuthSetting { get; set; }

        public ScanToHomeSetting ScanToHomeSetting { get; set; }

        public ScreenSaverSetting ScreenSaverSetting { get; set; }

        public ServerDownCounterLimitSetting ServerDownCounterLimitSetting { get; set; }

        /// <summary>
        /// Decimal text of a DeviceSettingType value; for example, the JobLog wrapper writes
        /// ((int)DeviceSettingType.JobLog).ToString(). The shown wrappers always set it together
        /// with the one slot they fill.
        /// </summary>
        public string SettingType { get; set; }

        public SimpleAuthenticationSetting SimpleAuthenticationSetting { get; set; }

        public SingleSignOnSettingList SingleSignOnSettingList { get; set; }

        public UbiquitousPrintSetting UbiquitousPrintSetting { get; set; }

        public BrowserSetting BrowserSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ReqSetDeviceSetting Clone()
        {
            // MemberwiseClone copies SettingType and every reference as is. The lines below then
            // swap nested references for fresh clones, so changes to the copy's nested settings do
            // not reach this object. Strings need no copying because they are immutable.
            ReqSetDeviceSetting value = (ReqSetDeviceSetting)MemberwiseClone();
            // Each null check keeps an absent slot null in the copy rather than calling Clone on
            // null.
            if (AdminPrivilegeLoginSetting != null) value.AdminPrivilegeLoginSetting = AdminPrivilegeLoginSetting.Clone();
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
            if (ScanToHomeSetting != null) value.ScanToHomeSetting = ScanToHomeSetting.Clone();
            if (ScreenSaverSetting != null) value.ScreenSaverSetting = ScreenSaverSetting.Clone();
            if (ServerDownCounterLimitSetting != null) value.ServerDownCounterLimitSetting = ServerDownCounterLimitSetting.Clone();
            if (SimpleAuthenticationSetting != null) value.SimpleAuthenticationSetting = SimpleAuthenticationSetting.Clone();
            if (SingleSignOnSettingList != null) value.SingleSignOnSettingList = SingleSignOnSettingList.Clone();
            if (BrowserSetting != null) value.BrowserSetting = BrowserSetting.Clone();
            return value;
        }

        /// <summary>
        /// XML text of this object, for the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            // Declared with new, so callers holding this type call this method directly. It
            // returns exactly what DataModelsBase.XmlSerialize produces for this object.
            return base.XmlSerialize();
        }
    }
}
