/*
 * Creates and initializes a scan library manager for each message-scan and message-scan-browser
 * version. Every factory logs its own name. It then copies IPAddress and MacAddress from
 * m_Configuration.AddressInfo into the target library's own AddressInfo type and constructs that
 * library's MainControlManager with it. Next it applies the common library settings, but only when
 * m_Configuration.CommonLibrarySetting is non-null, and then always applies the device
 * communication setting dcs. Both settings are turned into messages by the Convert classes of the
 * matching version namespace, for example MessageScan.V4_9.Convert. Every MessageScan factory
 * returns a MessageScan4_5Library manager and every MessageScanBrowser factory returns a
 * MessageScanBrowser3_6Library manager, so within a family only the converter namespace differs.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using System.Reflection;
using System;
using DeviceCommunicationSettingNS = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    public partial class MainControlManager : IDisposable
    {

        //Create lib methods
        private MessageScan4_5Library.MainControlManager CreateMessageScan2_0Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            // The logged text comes from the running method's name, so this call writes "Call
            // CreateMessageScan2_0Library Method" to m_MFPLogInfo. Renaming a factory changes its
            // log line.
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            // Every factory here needs m_Configuration and its AddressInfo to be non-null.
            // Otherwise this initializer throws NullReferenceException before any library object
            // is built.
            MessageScan4_5Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScan4_5Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            // The manager gets a separate AddressInfo of its own library's type, because the
            // configuration's AddressInfo is a different type. Only IPAddress and MacAddress are
            // carried over.
            MessageScan4_5Library.MainControlManager mageScan_2_0_Library = new MessageScan4_5Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                mageScan_2_0_Library.InitCommonLibrarySetting(
                    new MessageScan.V2_0.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            mageScan_2_0_Library.InitDeviceCommunicationSetting(
                new MessageScan.V2_0.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs));
            // Common settings have been applied only if CommonLibrarySetting was non-null, while
            // device communication settings are applied in every case. An exception from either
            // Init call is not caught here and reaches the caller.
            return mageScan_2_0_Library;
        }

        /// <summary>
        /// Follows the same steps as the 2.0 factory, using MessageScan.V2_1.Convert. In V2_0, V2_1
        /// and V2_2 the converter classes are instantiated with new and ToMessage is called on that
        /// instance, whereas V3_0 and every later version call ToMessage statically. The call form
        /// must match how each Convert class declares ToMessage.
        /// </summary>
        private MessageScan4_5Library.MainControlManager CreateMessageScan2_1Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            // The trace is the first statement, so the log line is written even when reading the
            // configuration or a later Init call throws.
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            // The addresses are read from m_Configuration on every call rather than kept from an
            // earlier factory run.
            MessageScan4_5Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScan4_5Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            // A new manager is constructed on each call and this method does not store it. The
            // caller receives it and decides where it is kept.
            MessageScan4_5Library.MainControlManager mageScan_2_1_Library = new MessageScan4_5Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                mageScan_2_1_Library.InitCommonLibrarySetting(
                    new MessageScan.V2_1.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            mageScan_2_1_Library.InitDeviceCommunicationSetting(
                new MessageScan.V2_1.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs));
            // The 2.1 result has the same MessageScan4_5Library type as the 2.0 result, so its
            // type does not tell a caller which version's converters initialized it.
            return mageScan_2_1_Library;
        }

        /// <summary>
        /// Factory for V2_2, the last of the three versions that create converter instances. Apart
        /// from that and the namespace, it matches the 2.0 and 2.1 factories.
        /// </summary>
        private MessageScan4_5Library.MainControlManager CreateMessageScan2_2Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            MessageScan4_5Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScan4_5Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            MessageScan4_5Library.MainControlManager mageScan_2_2_Library = new MessageScan4_5Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                mageScan_2_2_Library.InitCommonLibrarySetting(
                    new MessageScan.V2_2.Convert.InitCommonLibrarySettingParameter().ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            mageScan_2_2_Library.InitDeviceCommunicationSetting(
                new MessageScan.V2_2.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs));
            // Whenever InitCommonLibrarySetting is called, it comes before
            // InitDeviceCommunicationSetting. Every factory in this file keeps that order.
            return mageScan_2_2_Library;
        }


        /// <summary>
        /// Factory for V3_0, the first version whose Convert classes are called statically, so no
        /// converter object is allocated per call. The rest of the sequence is unchanged.
        /// </summary>
        private MessageScan4_5Library.MainControlManager CreateMessageScan3_0Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            MessageScan4_5Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScan4_5Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            // Apart from the static converter calls, the manager is built exactly as for the 2.x
            // versions, from the configuration's IPAddress and MacAddress.
            MessageScan4_5Library.MainControlManager mageScan_3_0_Library = new MessageScan4_5Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                mageScan_3_0_Library.InitCommonLibrarySetting(
                    MessageScan.V3_0.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            mageScan_3_0_Library.InitDeviceCommunicationSetting(
                MessageScan.V3_0.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            // This method does not check dcs for null before handing it to the V3_0 converter. Any
            // such check happens inside the converter or the manager.
            return mageScan_3_0_Library;
        }


        /// <summary>
        /// Factory for V3_1. It differs from the 3.0 factory only in the converter namespace.
        /// </summary>
        private MessageScan4_5Library.MainControlManager CreateMessageScan3_1Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            MessageScan4_5Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScan4_5Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            MessageScan4_5Library.MainControlManager mageScan_3_1_Library = new MessageScan4_5Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                mageScan_3_1_Library.InitCommonLibrarySetting(
                    MessageScan.V3_1.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            mageScan_3_1_Library.InitDeviceCommunicationSetting(
                MessageScan.V3_1.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return mageScan_3_1_Library;
        }


        /// <summary>
        /// Factory for V3_5, using MessageScan.V3_5.Convert for both the common-settings message
        /// and the device-communication message.
        /// </summary>
        private MessageScan4_5Library.MainControlManager CreateMessageScan3_5Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            MessageScan4_5Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScan4_5Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            MessageScan4_5Library.MainControlManager mageScan_3_5_Library = new MessageScan4_5Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                mageScan_3_5_Library.InitCommonLibrarySetting(
                    MessageScan.V3_5.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            mageScan_3_5_Library.InitDeviceCommunicationSetting(
                MessageScan.V3_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return mageScan_3_5_Library;
        }


        /// <summary>
        /// Factory for V3_6 of the MessageScan family. It is unrelated to the
        /// MessageScanBrowser3_6Library type, whose factories appear at the end of this file.
        /// </summary>
        private MessageScan4_5Library.MainControlManager CreateMessageScan3_6Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            MessageScan4_5Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScan4_5Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            MessageScan4_5Library.MainControlManager mageScan_3_6_Library = new MessageScan4_5Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                mageScan_3_6_Library.InitCommonLibrarySetting(
                    MessageScan.V3_6.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            mageScan_3_6_Library.InitDeviceCommunicationSetting(
                MessageScan.V3_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return mageScan_3_6_Library;
        }


        /// <summary>
        /// Factory for V3_7, the last 3.x MessageScan version in this file.
        /// </summary>
        private MessageScan4_5Library.MainControlManager CreateMessageScan3_7Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            MessageScan4_5Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScan4_5Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            // CommonLibrarySetting is read from the same m_Configuration as the addresses, so both
            // reflect the configuration at the moment of the call.
            MessageScan4_5Library.MainControlManager mageScan_3_7_Library = new MessageScan4_5Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                mageScan_3_7_Library.InitCommonLibrarySetting(
                    MessageScan.V3_7.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            mageScan_3_7_Library.InitDeviceCommunicationSetting(
                MessageScan.V3_7.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return mageScan_3_7_Library;
        }


        /// <summary>
        /// Factory for V4_0, the first 4.x version. Its manager type MessageScan4_5Library carries
        /// a higher version number than the converters used here.
        /// </summary>
        private MessageScan4_5Library.MainControlManager CreateMessageScan4_0Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            MessageScan4_5Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScan4_5Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            MessageScan4_5Library.MainControlManager mageScan_4_0_Library = new MessageScan4_5Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                mageScan_4_0_Library.InitCommonLibrarySetting(
                    MessageScan.V4_0.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            mageScan_4_0_Library.InitDeviceCommunicationSetting(
                MessageScan.V4_0.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return mageScan_4_0_Library;
        }


        /// <summary>
        /// Factory for V4_5, the only MessageScan version whose converter namespace matches the
        /// name of the returned library type.
        /// </summary>
        private MessageScan4_5Library.MainControlManager CreateMessageScan4_5Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            MessageScan4_5Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScan4_5Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            MessageScan4_5Library.MainControlManager mageScan_4_5_Library = new MessageScan4_5Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                mageScan_4_5_Library.InitCommonLibrarySetting(
                    MessageScan.V4_5.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            mageScan_4_5_Library.InitDeviceCommunicationSetting(
                MessageScan.V4_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return mageScan_4_5_Library;
        }


        /// <summary>
        /// Factory for V4_6. Its converter version is newer than the number in
        /// MessageScan4_5Library's name, yet the returned manager type is the same.
        /// </summary>
        private MessageScan4_5Library.MainControlManager CreateMessageScan4_6Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            MessageScan4_5Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScan4_5Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            MessageScan4_5Library.MainControlManager mageScan_4_6_Library = new MessageScan4_5Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                mageScan_4_6_Library.InitCommonLibrarySetting(
                    MessageScan.V4_6.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            mageScan_4_6_Library.InitDeviceCommunicationSetting(
                MessageScan.V4_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return mageScan_4_6_Library;
        }

        /// <summary>
        /// Factory for V4_8. As in every factory, the manager's IPAddress and MacAddress come
        /// straight from m_Configuration.
        /// </summary>
        private MessageScan4_5Library.MainControlManager CreateMessageScan4_8Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            MessageScan4_5Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScan4_5Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            MessageScan4_5Library.MainControlManager mageScan_4_8_Library = new MessageScan4_5Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                mageScan_4_8_Library.InitCommonLibrarySetting(
                    MessageScan.V4_8.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            mageScan_4_8_Library.InitDeviceCommunicationSetting(
                MessageScan.V4_8.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return mageScan_4_8_Library;
        }

        /// <summary>
        /// Factory for V4_9. From here on the local variable is spelled messageScan_ rather than
        /// mageScan_, which has no effect on behavior.
        /// </summary>
        private MessageScan4_5Library.MainControlManager CreateMessageScan4_9Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            MessageScan4_5Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScan4_5Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            MessageScan4_5Library.MainControlManager messageScan_4_9_Library = new MessageScan4_5Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                messageScan_4_9_Library.InitCommonLibrarySetting(
                    MessageScan.V4_9.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            messageScan_4_9_Library.InitDeviceCommunicationSetting(
                MessageScan.V4_9.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            // Managers are not shared between calls: two calls with the same dcs yield two
            // distinct instances.
            return messageScan_4_9_Library;

        }

        /// <summary>
        /// Factory for V4_10, which follows V4_9 in this file and uses MessageScan.V4_10.Convert.
        /// </summary>
        private MessageScan4_5Library.MainControlManager CreateMessageScan4_10Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            MessageScan4_5Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScan4_5Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            // A null CommonLibrarySetting only skips the common step. The manager is still
            // initialized with dcs and returned.
            MessageScan4_5Library.MainControlManager messageScan_4_10_Library = new MessageScan4_5Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                messageScan_4_10_Library.InitCommonLibrarySetting(
                    MessageScan.V4_10.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            messageScan_4_10_Library.InitDeviceCommunicationSetting(
               MessageScan.V4_10.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return messageScan_4_10_Library;

        }

        /// <summary>
        /// Factory for V4_12, the newest MessageScan version with a factory here. Like all the
        /// others, it returns a MessageScan4_5Library manager.
        /// </summary>
        private MessageScan4_5Library.MainControlManager CreateMessageScan4_12Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            MessageScan4_5Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScan4_5Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            MessageScan4_5Library.MainControlManager messageScan_4_12_Library = new MessageScan4_5Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                messageScan_4_12_Library.InitCommonLibrarySetting(
                    MessageScan.V4_12.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            messageScan_4_12_Library.InitDeviceCommunicationSetting(
               MessageScan.V4_12.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return messageScan_4_12_Library;

        }

        /// <summary>
        /// First of the browser factories. The steps are the same, but the address type, the
        /// manager type and the converters come from MessageScanBrowser3_6Library and
        /// MessageScanBrowser.V1_0.Convert. The result is a MessageScanBrowser3_6Library manager
        /// even for V1_0.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager CreateMessageScanBrowser1_0Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            // This AddressInfo belongs to MessageScanBrowser3_6Library's own namespace and cannot
            // be replaced by the MessageScan4_5Library type built in the factories above.
            MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            // The browser manager is initialized through the same two Init calls, in the same
            // order, as the MessageScan managers.
            MessageScanBrowser3_6Library.MainControlManager messageScanBrowser1_0_Library = new MessageScanBrowser3_6Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                messageScanBrowser1_0_Library.InitCommonLibrarySetting(
                    MessageScanBrowser.V1_0.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            messageScanBrowser1_0_Library.InitDeviceCommunicationSetting(
                    MessageScanBrowser.V1_0.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return messageScanBrowser1_0_Library;

        }

        /// <summary>
        /// Factory for browser V1_1, differing from V1_0 only in its converter namespace.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager CreateMessageScanBrowser1_1Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            MessageScanBrowser3_6Library.MainControlManager messageScanBrowser1_1_Library = new MessageScanBrowser3_6Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                messageScanBrowser1_1_Library.InitCommonLibrarySetting(
                    MessageScanBrowser.V1_1.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            messageScanBrowser1_1_Library.InitDeviceCommunicationSetting(
                    MessageScanBrowser.V1_1.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return messageScanBrowser1_1_Library;

        }

        /// <summary>
        /// Factory for browser V3_5. Like every browser factory, it calls the converters' ToMessage
        /// statically.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager CreateMessageScanBrowser3_5Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            MessageScanBrowser3_6Library.MainControlManager messageScanBrowser3_5Library = new MessageScanBrowser3_6Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                messageScanBrowser3_5Library.InitCommonLibrarySetting(
                    MessageScanBrowser.V3_5.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            messageScanBrowser3_5Library.InitDeviceCommunicationSetting(
                    MessageScanBrowser.V3_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return messageScanBrowser3_5Library;

        }

        /// <summary>
        /// Factory for browser V3_6, the version whose number matches the returned
        /// MessageScanBrowser3_6Library type.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager CreateMessageScanBrowser3_6Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            MessageScanBrowser3_6Library.MainControlManager messageScanBrowser3_6Library = new MessageScanBrowser3_6Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                messageScanBrowser3_6Library.InitCommonLibrarySetting(
                    MessageScanBrowser.V3_6.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            messageScanBrowser3_6Library.InitDeviceCommunicationSetting(
                    MessageScanBrowser.V3_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return messageScanBrowser3_6Library;

        }

        /// <summary>
        /// Factory for browser V3_7. Its version is newer than the manager type's name, yet it
        /// still returns MessageScanBrowser3_6Library.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager CreateMessageScanBrowser3_7Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            // Here the trace reads "Call CreateMessageScanBrowser3_7Library Method".
            SDKTrace.Trace(string.Format("Call {0} Method", MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);

            MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo()
            {
                IPAddress = this.m_Configuration.AddressInfo.IPAddress,
                MacAddress = this.m_Configuration.AddressInfo.MacAddress
            };
            MessageScanBrowser3_6Library.MainControlManager messageScanBrowser3_7Library = new MessageScanBrowser3_6Library.MainControlManager(addressInfo);

            //Initialize common
            if (this.m_Configuration.CommonLibrarySetting != null)
                messageScanBrowser3_7Library.InitCommonLibrarySetting(
                    MessageScanBrowser.V3_7.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));

            //Initialize dc
            messageScanBrowser3_7Library.InitDeviceCommunicationSetting(
                    MessageScanBrowser.V3_7.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            // The returned browser manager follows the same rule as the others: common settings
            // are applied only if configured, device communication settings are always applied,
            // and exceptions pass to the caller.
            return messageScanBrowser3_7Library;

        }

    }
}
