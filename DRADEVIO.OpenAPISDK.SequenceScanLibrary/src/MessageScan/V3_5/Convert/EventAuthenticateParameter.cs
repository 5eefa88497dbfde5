/*
 * Converts the authenticate exchange in both directions between the message library and the SDK
 * interface. ToReqSdkIF turns an incoming DevReqExtAuthenticate into a ReqAuthenticate for the SDK
 * side. ToResMessage turns the SDK's ResAuthenticate back into a DevResExtAuthenticate. Each
 * method builds a name-pair table, creates an empty destination and lets CopyValue.CopyTo fill it.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    class EventAuthenticateParameter
    {
        public EventAuthenticateParameter()
        {
        }

        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
       {
            // The six request members (Session through LoginInfo) keep their names across the two
            // types. For example, DevReqExtAuthenticate.User maps to ReqAuthenticate.User.
            string[,] sets = {
                        { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                        { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                        { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                        { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                        { "DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue" },
                        { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" },
                        };        
           ReqAuthenticate retValue = new ReqAuthenticate();

            CopyValue cloner = new CopyValue();
            cloner.CopyTo(false, sets, input, retValue);

            return retValue;
       }


        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
       {
            // The first column names the message type even though that type is the destination
            // here. Only Result and User are mapped back.
            string[,] sets = {
                        { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                        { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                        };        
           DevResExtAuthenticate retValue = new DevResExtAuthenticate();

            CopyValue cloner = new CopyValue();
            // The flag is true here, where the message type is the target, against false in
            // ToReqSdkIF.
            cloner.CopyTo(true, sets, input, retValue);

            return retValue;
       }
    }

}
