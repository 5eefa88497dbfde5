/*
 * Converts the get-application-configuration exchange between the message library and the SDK
 * interface. ToReqSdkIF copies registration, device, session and user members from a
 * DevReqExtGetApplicationConfiguration into a new ReqGetApplicationConfiguration. ToResMessage
 * copies Result and ImageTransferProtocolSetting from a ResGetApplicationConfiguration into a new
 * DevResExtGetApplicationConfiguration. Both rely on CopyValue.CopyTo, driven by a table of
 * same-named member pairs.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    class EventGetApplicationConfigurationParameter
    {
        public EventGetApplicationConfigurationParameter()
        {
        }

        public static ReqGetApplicationConfiguration ToReqSdkIF(DevReqExtGetApplicationConfiguration input)
       {
            // Four rows, with each member name unchanged across the two types. Nothing
            // request-specific beyond these common members is carried.
            string[,] sets = {
                        { "DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration" },
                        { "DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation" },
                        { "DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session" },
                        { "DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User" },
                        };        
           ReqGetApplicationConfiguration retValue = new ReqGetApplicationConfiguration();

            CopyValue cloner = new CopyValue();
            // The flag is false for the message-to-SDK direction, matching the other ToReqSdkIF
            // methods.
            cloner.CopyTo(false, sets, input, retValue);

            return retValue;
       }


        public static DevResExtGetApplicationConfiguration ToResMessage(ResGetApplicationConfiguration input)
       {
            // The first column holds the destination here, since the input is the SDK-side
            // ResGetApplicationConfiguration.
            string[,] sets = {
                        { "DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result" },
                        { "DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting", "ResGetApplicationConfiguration.ImageTransferProtocolSetting" },
                        };        
           DevResExtGetApplicationConfiguration retValue = new DevResExtGetApplicationConfiguration();

            CopyValue cloner = new CopyValue();
            // The flag is true for the SDK-to-message direction.
            cloner.CopyTo(true, sets, input, retValue);

            return retValue;
       }
    }

}
