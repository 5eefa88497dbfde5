/*
 * Holds the device information as one XML-serializable object, with each part in its own property.
 * Clone gives a copy that shares none of the nested parts it clones, so a caller can edit the copy
 * without touching the original. XmlSerialize only forwards to DataModelsBase.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CapabilityNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.EquippedHardKeyNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.HDDNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPIInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScannerInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SupportFunctionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserContactNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS
{
    /// <summary>
    /// Device Info part of the device information.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DeviceInfo : DataModelsBase
    {
        public string AccountMapOperationMethod { get; set; }

        /// <summary>
        /// ArraySize on this list is computed from its array, so a count read from XML is dropped
        /// and recomputed; with two entries it reads "2", and with a null array it reads "0".
        /// </summary>
        public AuthenticationDeviceList AuthenticationDeviceList { get; set; }

        public AuthenticationInformation AuthenticationInformation { get; set; }

        public Capability Capability { get; set; }

        public string Capabirity { get; set; }

        public DeviceInformation DeviceInformation { get; set; }

        public EquippedHardKey EquippedHardKey { get; set; }

        public HDD HDD { get; set; }

        /// <summary>
        /// The class has no properties, so its clone is an empty object, and its XML element
        /// carries no content.
        /// </summary>
        public INFOPaletteCloudFunctionInformation INFOPaletteCloudFunctionInformation { get; set; }

        public InputDeviceInformation InputDeviceInformation { get; set; }

        public string InputStringLimitation { get; set; }

        /// <summary>
        /// LogVersion inside this part is the Common.LogVersionNS type, not the LogVersion class in
        /// this namespace.
        /// </summary>
        public JobLogInformation JobLogInformation { get; set; }

        public MFPConfigurationInformation MFPConfigurationInformation { get; set; }

        public NetworkInformation NetworkInformation { get; set; }

        public OpenAPIInformation OpenAPIInformation { get; set; }

        public PanelInformation PanelInformation { get; set; }

        public PrintFunctionInformation PrintFunctionInformation { get; set; }

        public RemainingContentArea RemainingContentArea { get; set; }

        public ScanFunctionInformation ScanFunctionInformation { get; set; }

        public ScannerInformation ScannerInformation { get; set; }

        public SupportFunction SupportFunction { get; set; }

        public UserContact UserContact { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DeviceInfo Clone()
        {
            // MemberwiseClone copies every property reference at once. Strings can stay shared
            // because they are immutable, but each object part still points at the original until
            // the lines below replace it. A part that is null stays null in the copy.
            DeviceInfo value = (DeviceInfo)MemberwiseClone();
            // AuthenticationDeviceList.Clone builds a new array and clones each non-null entry, so
            // calling Add on the copy's list leaves the original's array as it was.
            if (AuthenticationDeviceList != null) value.AuthenticationDeviceList = AuthenticationDeviceList.Clone();
            if (AuthenticationInformation != null) value.AuthenticationInformation = AuthenticationInformation.Clone();
            if (Capability != null) value.Capability = Capability.Clone();
            if (DeviceInformation != null) value.DeviceInformation = DeviceInformation.Clone();
            if (EquippedHardKey != null) value.EquippedHardKey = EquippedHardKey.Clone();
            if (HDD != null) value.HDD = HDD.Clone();
            if (INFOPaletteCloudFunctionInformation != null) value.INFOPaletteCloudFunctionInformation = INFOPaletteCloudFunctionInformation.Clone();
            if (InputDeviceInformation != null) value.InputDeviceInformation = InputDeviceInformation.Clone();
            // JobLogInformation.Clone in turn clones its LogVersion, so the copy reaches down two
            // levels here.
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
            return value;
        }

        /// <summary>
        /// XML text of this object, for the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            // The new modifier hides the base member: a call through a DeviceInfo reference lands
            // here and forwards to DataModelsBase, and a call through a DataModelsBase reference
            // goes to the base directly, with the same result.
            return base.XmlSerialize();
        }
    }
}
