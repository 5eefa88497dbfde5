// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS
{
    /// <summary>
    /// OpenAPI AppResExtGetDeviceInfo: get device info reply message of the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppResExtGetDeviceInfo : DataModelsBase
    {
        /// <summary>
        /// Every member is an optional read/write property with no check, and a member missing from
        /// the reply stays null.
        /// </summary>
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        public Common.ResultNS.Result Result { get; set; }

        /// <summary>
        /// AccountMapOperationMethod, Capabirity and InputStringLimitation are plain strings. Clone
        /// leaves them as MemberwiseClone copied them, which is enough because a string cannot be
        /// changed in place.
        /// </summary>
        public string AccountMapOperationMethod { get; set; }

        public AuthenticationDeviceList AuthenticationDeviceList { get; set; }

        public Common.AuthenticationInformationNS.AuthenticationInformation AuthenticationInformation { get; set; }

        public Common.CapabilityNS.Capability Capability { get; set; }

        /// <summary>
        /// Capabirity is a separate string member from the Capability object above. The two are
        /// stored independently, and only Capability gets its own Clone.
        /// </summary>
        public string Capabirity { get; set; }

        public Common.DeviceInformationNS.DeviceInformation DeviceInformation { get; set; }

        public Common.EquippedHardKeyNS.EquippedHardKey EquippedHardKey { get; set; }

        public Common.HDDNS.HDD HDD { get; set; }

        public INFOPaletteCloudFunctionInformation INFOPaletteCloudFunctionInformation { get; set; }

        public Common.InputDeviceInformationNS.InputDeviceInformation InputDeviceInformation { get; set; }

        public string InputStringLimitation { get; set; }

        public JobLogInformation JobLogInformation { get; set; }

        public Common.MFPConfigurationInformationNS.MFPConfigurationInformation MFPConfigurationInformation { get; set; }

        public Common.NetworkInformationNS.NetworkInformation NetworkInformation { get; set; }

        public Common.OpenAPIInformationNS.OpenAPIInformation OpenAPIInformation { get; set; }

        public Common.PanelInformationNS.PanelInformation PanelInformation { get; set; }

        public Common.PrintFunctionInformationNS.PrintFunctionInformation PrintFunctionInformation { get; set; }

        public Common.RemainingContentAreaNS.RemainingContentArea RemainingContentArea { get; set; }

        public Common.ScanFunctionInformationNS.ScanFunctionInformation ScanFunctionInformation { get; set; }

        public Common.ScannerInformationNS.ScannerInformation ScannerInformation { get; set; }

        public Common.SupportFunctionNS.SupportFunction SupportFunction { get; set; }

        public Common.UserContactNS.UserContact UserContact { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppResExtGetDeviceInfo Clone()
        {
            // After MemberwiseClone, the twenty-one object members are each replaced by their own
            // Clone when non-null, and the three strings stay as copied. For example, a reply with
            // only Result and DeviceInformation set gives a copy with new Result and
            // DeviceInformation objects and nulls elsewhere.
            AppResExtGetDeviceInfo value = (AppResExtGetDeviceInfo)MemberwiseClone();
            // The Clone calls are independent of each other, so their order does not change the
            // result. If one nested Clone throws, the copy is abandoned and nothing is returned.
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (Result != null) value.Result = Result.Clone();
            if (AuthenticationDeviceList != null) value.AuthenticationDeviceList = AuthenticationDeviceList.Clone();
            if (AuthenticationInformation != null) value.AuthenticationInformation = AuthenticationInformation.Clone();
            if (Capability != null) value.Capability = Capability.Clone();
            if (DeviceInformation != null) value.DeviceInformation = DeviceInformation.Clone();
            if (EquippedHardKey != null) value.EquippedHardKey = EquippedHardKey.Clone();
            if (HDD != null) value.HDD = HDD.Clone();
            if (INFOPaletteCloudFunctionInformation != null) value.INFOPaletteCloudFunctionInformation = INFOPaletteCloudFunctionInformation.Clone();
            if (InputDeviceInformation != null) value.InputDeviceInformation = InputDeviceInformation.Clone();
            if (JobLogInformation != null) value.JobLogInformation = JobLogInformation.Clone();
            if (MFPConfigurationInformation != null) value.MFPConfigurationInformation = MFPConfigurationInformation.Clone();
            if (NetworkInformation != null) value.NetworkInformation = NetworkInformation.Clone();
            if (OpenAPIInformation != null) value.OpenAPIInformation = OpenAPIInformation.Clone();
            if (PanelInformation != null) value.PanelInformation = PanelInformation.Clone();
            if (PrintFunctionInformation != null) value.PrintFunctionInformation = PrintFunctionInformation.Clone();
            if (RemainingContentArea != null) value.RemainingContentArea = RemainingContentArea.Clone();
            if (ScanFunctionInformation != null) value.ScanFunctionInformation = ScanFunctionInformation.Clone();
            if (ScannerInformation != null) value.ScannerInformation = ScannerInformation.Clone();
            if (SupportFunction != null) value.SupportFunction = SupportFunction.Clone();
            if (UserContact != null) value.UserContact = UserContact.Clone();
            // The returned copy shares no nested object with this one for any member that was set,
            // so changing a nested member of the copy leaves this reply as it was.
            return value;
        }

        /// <summary>
        /// XML text of this object: the OpenAPI message sent, and the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            // Declared with new rather than override, so only a call made through this type lands
            // here. A DataModelsBase reference reaches the base method directly, with the same
            // text either way because this only forwards.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Reads the object from the XML text of the OpenAPI message.
        /// </summary>
        public new AppResExtGetDeviceInfo XmlDeserialize(string s)
        {
            // A result of another type throws InvalidCastException at this cast, and a null result
            // is returned as null.
            return (AppResExtGetDeviceInfo)base.XmlDeserialize(s);
        }
    }
}
