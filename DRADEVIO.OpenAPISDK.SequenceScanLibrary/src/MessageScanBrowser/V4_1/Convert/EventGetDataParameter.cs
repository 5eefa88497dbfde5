/*
 * Converts data-retrieval traffic in both directions between the message library and the SDK.
 * ToReqSdkIF maps DevReqExtGetData into ReqGetData, and ToResMessage maps the SDK's ResGetData
 * into DevResExtGetData. Each method fills a new target object by passing a path table to
 * CopyValue.CopyTo; neither method reads or changes any member itself.
 */
using System;
using System.Collections.Generic;
using Message = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using Sequence = DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using ReqParameter = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS;
using ResParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    class EventGetDataParameter
    {
        /// <summary>
		/// Number of pages you just scanned format conversion. (DevReqExtGetData ==> ReqGetData)
		/// </summary>
		/// <param name="input">DevReqExtGetData.</param>
		/// <returns>ReqGetData</returns>
        public static SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(ReqParameter.DevReqExtGetData input)
        {
            // Six request members cross over with unchanged names, including Screen and Langcode
            // alongside the session and identity members.
            string[,] parameterTable = {
            {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
            {"DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation"},
            {"DevReqExtGetData.Session","ReqGetData.Session"},
            {"DevReqExtGetData.User", "ReqGetData.User"},
            {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
            {"DevReqExtGetData.Langcode","ReqGetData.Langcode"}
            };
            SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData();
            // False because the message-library request is the source.
            new CopyValue().CopyTo(false, parameterTable, input, output);
            return output;
        }

        /// <summary>
        /// Page Count data format conversion. (ResGetData ==> DevResExtGetData)
        /// </summary>
        /// <param name="input">ResGetData.</param>
        /// <returns>DevResExtGetData.</returns>
        public static Message.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(ResParameter.ResGetData input)
        {
            // Result, Type and OptionalMessageData are the only reply members named to CopyTo.
            string[,] parameterTable = {
            {"DevResExtGetData.Result","ResGetData.Result"},
            {"DevResExtGetData.Type", "ResGetData.Type"},
            {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"}
            };

            Message.IF.DevResExtGetDataNS.DevResExtGetData output = new Message.IF.DevResExtGetDataNS.DevResExtGetData();
            // True because the message-library reply is the target; the first column therefore
            // names output paths.
            new CopyValue().CopyTo(true, parameterTable, input, output);
            return output;
        }
    }
}
