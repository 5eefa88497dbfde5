/*
 * Converts the connect exchange between the message library and the SDK interface. ToReqSdkIF
 * builds a ReqConnect from a DevReqExtConnect, and ToResMessage builds a DevResExtConnect from a
 * ResConnect. Both run a name-pair table through CopyValue.CopyTo into a new object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    class EventConnectParameter
    {
        public EventConnectParameter()
        {
        }

        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
       {
            // The connect request maps no Session or User. Session first appears in the response
            // table below.
            string[,] sets = {
                        { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                        { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                        { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" },
                        };        
           ReqConnect retValue = new ReqConnect();

            CopyValue cloner = new CopyValue();
            cloner.CopyTo(false, sets, input, retValue);

            return retValue;
       }


        public static DevResExtConnect ToResMessage(ResConnect input)
       {
            // The message-side name sits in the first column although the message type is the
            // destination here.
            string[,] sets = {
                        { "DevResExtConnect.Result", "ResConnect.Result" },
                        { "DevResExtConnect.Session", "ResConnect.Session" },
                        };        
           DevResExtConnect retValue = new DevResExtConnect();

            CopyValue cloner = new CopyValue();
            // The flag is true for the SDK-to-message direction.
            cloner.CopyTo(true, sets, input, retValue);

            return retValue;
       }
    }

}
