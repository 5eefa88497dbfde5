/*
 * Converts the check made before a job starts, in both directions. ToReqSdkIF maps
 * DevReqExtConfirmStartJob into the SDK's ReqConfirmStartJob, and ToResMessage maps the SDK's
 * ResConfirmStartJob answer into DevResExtConfirmStartJob. Both methods build a table of member
 * paths, allocate the target, and rely on one CopyValue.CopyTo call for the transfer, without any
 * checks of their own.
 */
using System;
using System.Collections.Generic;
using Message = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using Sequence = DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using ReqParameter = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS;
using ResParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    class EventConfirmStartJobParameter
    {
        /// <summary>
		/// Confirmation data before job execution conversion format. (DevReqExtConfirmStartJob ==> ReqConfirmStartJob)
		/// </summary>
		/// <param name="input">DevReqExtConfirmStartJob.</param>
		/// <returns>ReqConfirmStartJob.</returns>
        public static SequenceScanLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(ReqParameter.DevReqExtConfirmStartJob input)
        {
            // Five members, from ApplicationRegistration to Preview, keep their names across the
            // two types; the first column always names the message-side type.
            string[,] parameterTable = {
            {"DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration"},
            {"DevReqExtConfirmStartJob.DeviceInformation","ReqConfirmStartJob.DeviceInformation"},
            {"DevReqExtConfirmStartJob.User","ReqConfirmStartJob.User"},
            {"DevReqExtConfirmStartJob.Session","ReqConfirmStartJob.Session"},
            {"DevReqExtConfirmStartJob.Preview","ReqConfirmStartJob.Preview"}
            };
            SequenceScanLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();
            // False because the message-library object is the source.
            new CopyValue().CopyTo(false, parameterTable, input, output);
            return output;
        }

        /// <summary>
        /// Confirmation data before job execution conversion format. (ResConfirmStartJob ==> DevResExtConfirmStartJob)
        /// </summary>
        /// <param name="input">ResConfirmStartJob.</param>
        /// <returns>DevResExtConfirmStartJob.</returns>
        public static Message.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(ResParameter.ResConfirmStartJob input)
        {
            // The reply carries only Result and DisplayError, in the same two-row form as the
            // close-screen reply.
            string[,] parameterTable = {
            {"DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result"},
            {"DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError"}
            };

            Message.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob output = new Message.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
            // True because the message-library object is the target; the table's first column is
            // the output path here.
            new CopyValue().CopyTo(true, parameterTable, input, output);
            return output;
        }
    }
}
