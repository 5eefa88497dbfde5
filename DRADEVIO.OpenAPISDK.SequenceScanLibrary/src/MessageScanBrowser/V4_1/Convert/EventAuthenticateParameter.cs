/*
 * Converts authentication data in both directions between the message library and the SDK.
 * ToReqSdkIF turns an incoming DevReqExtAuthenticate into the SDK's ReqAuthenticate, and
 * ToResMessage turns the SDK's ResAuthenticate answer back into a DevResExtAuthenticate. Both
 * methods follow one pattern: a table of member paths, a newly created output object, and a single
 * CopyValue.CopyTo call that moves the listed members.
 */
using System;
using System.Collections.Generic;
using Message = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using Sequence = DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using ReqParameter = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS;
using ResParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    class EventAuthenticateParameter
    {
        /// <summary>
		/// Authentication data format conversion. (DevReqExtAuthenticate ==> ReqAuthenticate)
		/// </summary>
		/// <param name="input">DevReqExtAuthenticate.</param>
		/// <returns>ReqAuthenticate</returns>
        public static SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(ReqParameter.DevReqExtAuthenticate input)
        {
            // Five members cross over, and each keeps its name on both sides; the message-side
            // path sits in the first column.
            string[,] parameterTable = {
            {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
            {"DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration"},
            {"DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"},
            {"DevReqExtAuthenticate.User","ReqAuthenticate.User"},
            {"DevReqExtAuthenticate.LoginInfo","ReqAuthenticate.LoginInfo"}
            };
            SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();
            // False, because the source here is the message-library object.
            new CopyValue().CopyTo(false, parameterTable, input, output);
            return output;
        }

        /// <summary>
        /// Authentication data format conversion. (ResAuthenticate ==> DevResExtAuthenticate)
        /// </summary>
        /// <param name="input">ResAuthenticate.</param>
        /// <returns>DevResExtAuthenticate.</returns>
        public static Message.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(ResParameter.ResAuthenticate input)
        {
            // The message-side path is still in the first column, although in this direction it
            // names the output type rather than the input.
            string[,] parameterTable = {
            {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
            {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
            {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
            {"DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
            {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"}
            };

            Message.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new Message.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            // True, because the message-library object is the target here; this mirrors the false
            // passed by ToReqSdkIF above.
            new CopyValue().CopyTo(true, parameterTable, input, output);
            return output;
        }
    }
}
