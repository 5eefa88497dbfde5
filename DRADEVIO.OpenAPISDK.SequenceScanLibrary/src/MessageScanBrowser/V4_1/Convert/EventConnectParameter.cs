/*
 * Converts connection-start data between the message library and the SDK. ToReqSdkIF maps
 * DevReqExtConnect into ReqConnect, and ToResMessage maps the SDK's ResConnect into
 * DevResExtConnect, which returns Result and Session to the device. Each method pairs a path table
 * with a new target object and one CopyValue.CopyTo call.
 */
using System;
using System.Collections.Generic;
using Message = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using Sequence = DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using ReqParameter = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConnectNS;
using ResParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    class EventConnectParameter
    {
        /// <summary>
		/// Connection start data format conversion. (DevReqExtConnect ==> ReqConnect)
		/// </summary>
		/// <param name="input">DevReqExtConnect.</param>
		/// <returns>ReqConnect</returns>
        public static SequenceScanLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(ReqParameter.DevReqExtConnect input)
        {
            // The request carries three members, ApplicationRegistration, DeviceInformation and
            // Langcode, with no Session, User or other rows.
            string[,] parameterTable = {
            {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
            {"DevReqExtConnect.DeviceInformation","ReqConnect.DeviceInformation"},
            {"DevReqExtConnect.Langcode","ReqConnect.Langcode"}
            };
            SequenceScanLibrary.IF.ReqConnectNS.ReqConnect output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect();
            new CopyValue().CopyTo(false, parameterTable, input, output);
            return output;
        }

        /// <summary>
        /// Connection start data format conversion. (ResConnect ==> DevResExtConnect)
        /// </summary>
        /// <param name="input">ResConnect.</param>
        /// <returns>DevResExtConnect.</returns>
        public static Message.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(ResParameter.ResConnect input)
        {
            // Two rows; the trailing comma after the last row is legal in a C# array initializer
            // and adds no empty row.
            string[,] parameterTable = {
            {"DevResExtConnect.Result", "ResConnect.Result"},
            {"DevResExtConnect.Session", "ResConnect.Session"},
            };

            Message.IF.DevResExtConnectNS.DevResExtConnect output = new Message.IF.DevResExtConnectNS.DevResExtConnect();
            // True because the target is the message-library reply.
            new CopyValue().CopyTo(true, parameterTable, input, output);
            return output;
        }
    }
}
