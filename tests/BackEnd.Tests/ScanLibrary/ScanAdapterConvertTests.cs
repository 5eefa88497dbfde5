/*
 * Checks that each version adapter's Convert classes carry data both ways between the SequenceScan
 * library's own types and the device-message types of one family, MessageScan or
 * MessageScanBrowser. The adapter is picked by its namespace segment, and each converter is
 * reached by reflection through Call, so one theory covers all three adapters. Values are set and
 * read through dynamic, because the device-side types differ per family and are only known at run
 * time. The theory covers a connect request, a connect reply, a device info holding an array, and
 * communication settings with an enum.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;
using Xunit;
using Scan = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using Browser = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF;

namespace BackEnd.Tests
{
    /// <summary>
    /// 037's version adapters (MessageScan/V*, MessageScanBrowser/V*) all drive the one library of their
    /// family; their Convert classes copy between 037's IF types and the library's by type and property name
    /// (CopyValue), arrays included.
    /// </summary>
    public class ScanAdapterConvertTests
    {
        /// <summary>
        /// Builds the type name as SequenceScanLibrary.{adapter}.Convert.{converter} inside the
        /// assembly that holds MainControlManager. GetType is called with throwOnError true, so a
        /// missing converter fails the test with a type-load error rather than a null reference.
        /// The method is then invoked as a public static with a null target.
        /// </summary>
        static object Call(string adapter, string converter, string method, params object[] args) =>
            typeof(MainControlManager).Assembly
                .GetType("DRADEVIO.OpenAPISDK.SequenceScanLibrary." + adapter + ".Convert." + converter, true)
                .GetMethod(method, BindingFlags.Public | BindingFlags.Static)
                .Invoke(null, args);

        [Theory]
        [InlineData("MessageScan.V4_5")]
        [InlineData("MessageScan.V3_7")]
        [InlineData("MessageScanBrowser.V4_9")]
        public void AdapterCopiesRequestsRepliesArraysAndSettingsAcrossTheLibrary(string adapter)
        {
            // Both MessageScan adapters use the MessageScan4_5 types and MessageScanBrowser.V4_9
            // uses the Browser3_6 types, so this one flag picks the family for every object built
            // below.
            bool scan = adapter.StartsWith("MessageScan.");

            // device request -> 037 request
            dynamic connect = scan ? (object)new Scan.DevReqExtConnectNS.DevReqExtConnect() : new Browser.DevReqExtConnectNS.DevReqExtConnect();
            // Casting to dynamic lets one assignment take either family's DeviceInformation, since
            // the two types have nothing in common at compile time.
            connect.DeviceInformation = scan ? (dynamic)new Scan.DevReqExtConnectNS.DeviceInformation() : new Browser.DevReqExtConnectNS.DeviceInformation();
            connect.DeviceInformation.DeviceID = "0011223344AA";
            connect.Langcode = "ja";
            // The explicit object cast makes the dynamic value go to the params array as one
            // argument, so the converter method receives the device request itself.
            var req = (ReqConnect)Call(adapter, "EventConnectParameter", "ToReqSdkIF", (object)connect);
            Assert.Equal("0011223344AA", req.DeviceInformation.DeviceID);
            Assert.Equal("ja", req.Langcode);

            // 037 reply -> device reply
            var res = new ResConnect { Result = new Result { ResultInfo = "1" }, Session = new Session { ID = "S7" } };
            // The reply comes back as the family's device type, so it is read through dynamic and
            // each value is cast to string before the comparison.
            dynamic reply = Call(adapter, "EventConnectParameter", "ToResMessage", res);
            Assert.Equal("1", (string)reply.Result.ResultInfo);
            Assert.Equal("S7", (string)reply.Session.ID);

            // device info with an array -> 037 DeviceInfo (element type picked by CopyValue.ToArrayObject)
            dynamic info = scan ? (object)new Scan.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo() : new Browser.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            dynamic list = scan ? (object)new Scan.AppResExtGetDeviceInfoNS.AuthenticationDeviceList() : new Browser.AppResExtGetDeviceInfoNS.AuthenticationDeviceList();
            dynamic device = scan ? (object)new Scan.Common.AuthenticationDeviceNS.AuthenticationDevice() : new Browser.Common.AuthenticationDeviceNS.AuthenticationDevice();
            device.Product = "CardReader";
            // The array has to be created with the family's own AuthenticationDevice element type,
            // so a copy that picks the element type by the property's declared type can find it.
            // An object[] would not fit the property.
            Array devices = Array.CreateInstance(((object)device).GetType(), 1);
            devices.SetValue((object)device, 0);
            // The dynamic cast makes the runtime binder assign the typed array to the property
            // instead of rejecting the static Array type.
            list.AuthenticationDevice = (dynamic)devices;
            info.AuthenticationDeviceList = list;
            var deviceInfo = (DeviceInfo)Call(adapter, "DeviceInfoParameter", "ToResSdkIF", (object)info);
            Assert.Equal("CardReader", deviceInfo.AuthenticationDeviceList.AuthenticationDevice[0].Product);

            // communication settings: port copied by name, the SSL protocol enum cast across the two enum types
            var setting = new DeviceCommunicationSetting
            {
                ReceiveSetting = new ReceiveSetting { Port = 50003, SslProtocolType = SslProtocolType.Tls12 },
            };
            // This goes the other way, from the library's setting to the device message type, and
            // tests the setting's nested ReceiveSetting.
            dynamic message = Call(adapter, "InitDeviceCommunicationSettingParameter", "ToMessage", setting);
            Assert.Equal(50003, (int)message.ReceiveSetting.Port);
            // The two enums are different types, so the comparison is by member name. Matching
            // "Tls12" shows the value landed on the member of that name.
            Assert.Equal("Tls12", message.ReceiveSetting.SslProtocolType.ToString());
        }
    }
}
