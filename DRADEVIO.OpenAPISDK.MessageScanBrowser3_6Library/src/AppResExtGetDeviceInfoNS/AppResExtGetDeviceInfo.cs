/*
 * Holds a device-information reply: the result of the call plus many optional blocks that describe
 * the device, each filled only when present in the XML. AppReqManager.Request builds it through
 * XmlDeserialize by reflection and reads its Result property to choose ACK or NACK, so both
 * members must stay public with these names and signatures. Clone returns a copy whose nested
 * blocks are all separate objects.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class AppResExtGetDeviceInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        /// <summary>
        /// Found by AppReqManager.Request under the exact name Result. A ResultInfo other than "1"
        /// makes the call count as refused, while the rest of the reply is still returned.
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result Result { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.DeviceInformationNS.DeviceInformation DeviceInformation { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScannerInformationNS.ScannerInformation ScannerInformation { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.OpenAPIInformationNS.OpenAPIInformation OpenAPIInformation { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationInformation AuthenticationInformation { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PanelInformationNS.PanelInformation PanelInformation { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.NetworkInformationNS.NetworkInformation NetworkInformation { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScanFunctionInformationNS.ScanFunctionInformation ScanFunctionInformation { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.UserContactNS.UserContact UserContact { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SupportFunctionNS.SupportFunction SupportFunction { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.HDDNS.HDD HDD { get; set; }
        /// <summary>
        /// A list type from this namespace, whose Clone copies the array entry by entry.
        /// </summary>
        public AuthenticationDeviceList AuthenticationDeviceList { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.CapabilityNS.Capability Capability { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrintFunctionInformation PrintFunctionInformation { get; set; }
        /// <summary>
        /// The only plain string member, so Clone shares it rather than copying it; strings cannot
        /// change in place.
        /// </summary>
        public string InputStringLimitation { get; set; }
        /// <summary>
        /// Like AuthenticationDeviceList, this type comes from this namespace rather than from the
        /// Common namespaces.
        /// </summary>
        public JobLogInformation JobLogInformation { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Request calls this on a freshly made instance and uses only the return value. The cast
        /// throws InvalidCastException if the base yields another type.
        /// </summary>
        public new AppResExtGetDeviceInfo XmlDeserialize(string s)
        {
            return (AppResExtGetDeviceInfo)base.XmlDeserialize(s);
        }

        public AppResExtGetDeviceInfo Clone()
        {
            // After the shallow copy, every object member, FunctionVersion and Result included, is
            // replaced by its own Clone, with nulls kept null. The copy no longer shares any of
            // these top-level objects with the source object.
            AppResExtGetDeviceInfo copied = (AppResExtGetDeviceInfo)MemberwiseClone();
            copied.FunctionVersion = FunctionVersion == null ? null : FunctionVersion.Clone();
            copied.Result = Result == null ? null : Result.Clone();
            copied.DeviceInformation = DeviceInformation == null ? null : DeviceInformation.Clone();
            copied.ScannerInformation = ScannerInformation == null ? null : ScannerInformation.Clone();
            copied.OpenAPIInformation = OpenAPIInformation == null ? null : OpenAPIInformation.Clone();
            copied.AuthenticationInformation = AuthenticationInformation == null ? null : AuthenticationInformation.Clone();
            copied.PanelInformation = PanelInformation == null ? null : PanelInformation.Clone();
            copied.NetworkInformation = NetworkInformation == null ? null : NetworkInformation.Clone();
            copied.ScanFunctionInformation = ScanFunctionInformation == null ? null : ScanFunctionInformation.Clone();
            copied.UserContact = UserContact == null ? null : UserContact.Clone();
            copied.SupportFunction = SupportFunction == null ? null : SupportFunction.Clone();
            copied.HDD = HDD == null ? null : HDD.Clone();
            copied.AuthenticationDeviceList = AuthenticationDeviceList == null ? null : AuthenticationDeviceList.Clone();
            copied.Capability = Capability == null ? null : Capability.Clone();
            copied.PrintFunctionInformation = PrintFunctionInformation == null ? null : PrintFunctionInformation.Clone();
            copied.JobLogInformation = JobLogInformation == null ? null : JobLogInformation.Clone();
            return copied;
        }
    }
}
