/*
 * Translates the application-configuration exchange in both directions: a device request becomes a
 * new SDK request, and an SDK result becomes a new device reply. Each method pairs member paths in
 * a two-column table and passes that table, the source object and a freshly built target to
 * CopyValue.CopyTo, with a flag giving the direction. No state is kept between calls, and neither
 * method depends on the other.
 */
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    /// <summary>
    /// Conversions for the application-configuration exchange.
    /// </summary>
    class EventGetApplicationConfigurationParameter
    {
        //==========================================================================
        //Request
        //==========================================================================
        /// <summary>
        /// DevReqExtGetApplicationConfiguration ---> ReqGetApplicationConfiguration 
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            // Four identifying members are carried into the SDK request; nothing else in the
            // device message is copied.
            string[,] support = new string[,]
                {
                    {
                        "DevReqExtGetApplicationConfiguration.ApplicationRegistration",
                        "ReqGetApplicationConfiguration.ApplicationRegistration"
                    },
                    {
                        "DevReqExtGetApplicationConfiguration.DeviceInformation",
                        "ReqGetApplicationConfiguration.DeviceInformation"
                    },
                    {
                        "DevReqExtGetApplicationConfiguration.Session",
                        "ReqGetApplicationConfiguration.Session"
                    },
                    {
                        "DevReqExtGetApplicationConfiguration.User",
                        "ReqGetApplicationConfiguration.User"
                    },
                };

            // Members of the SDK request that the table does not list keep whatever value the
            // constructor gives them, because only the four listed members are filled.
            ReqGetApplicationConfiguration app = new ReqGetApplicationConfiguration();
            // The false flag, together with the table's left column naming the device type, copies
            // from input into app, so input is the source and app the target.
            new Convert.CopyValue().CopyTo(false, support, input, app);
            // The filled object goes straight back to the caller, and this class keeps nothing
            // from the call.
            return app;
        }
        //==========================================================================
        //Response
        //==========================================================================
        /// <summary>
        /// ResGetApplicationConfiguration ---> DevResExtGetApplicationConfiguration 
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {
            // The reply returns Result and ImageTransferProtocolSetting; any further SDK member
            // needs a new row before the device will see it.
            string[,] support = new string[,]
                {
                    {
                        "DevResExtGetApplicationConfiguration.Result",
                        "ResGetApplicationConfiguration.Result"
                    },
                    {
                        "DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting",
                        "ResGetApplicationConfiguration.ImageTransferProtocolSetting"
                    }
                };
            // The left column still names the device type, as in the request table, even though
            // the data now flows from the SDK result into this message.
            DevResExtGetApplicationConfiguration message = new DevResExtGetApplicationConfiguration();
            // The true flag is the SDK-to-device direction, matching the other ToResMessage
            // methods.
            new Convert.CopyValue().CopyTo(true, support, input, message);
            // Only Result and ImageTransferProtocolSetting are set on the returned reply, and its
            // other members stay at their constructed values.
            return message;
        }
    }

}
