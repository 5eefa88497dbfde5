/*
 * Converts the confirm-start-job exchange between the two libraries. DevReqExtConfirmStartJob from
 * the Message library becomes the SD ReqConfirmStartJob, and the SD reply ResConfirmStartJob
 * becomes DevResExtConfirmStartJob. The request table carries registration, device, user and
 * session data plus Preview, and the reply table carries Result and DisplayError. Each direction
 * goes through a single CopyValue.CopyTo call.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class EventConfirmStartJobParameter
    {
        /// <summary>
        /// Empty; both conversions are static.
        /// </summary>
        public EventConfirmStartJobParameter()
        {
        }

        //DevReqExtConfirmStartJob(Message Lib 3.7) => ReqConfirmStartJob(SD Message用 SCAN/3.7 200) 
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob
            ToReqSdkIF(DevReqExtConfirmStartJob input)
        {
            // Preview is the only row beyond the common registration, device, user and session
            // fields.
            string[,] arr =
            {
                //( Message側, SD側 )
                {"DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration"},
                {"DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation"},
                {"DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User"},
                {"DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session"},
                {"DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview"},
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ret;
            ret = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();

            CopyValue cp = new CopyValue();
            // false here, matching the request direction.
            cp.CopyTo(false, arr, input, ret);

            return ret;
        }

        //DevResExtConfirmStartJob(Message Lib 3.7) <= ResConfirmStartJob(SD Message用 SCAN/3.7 200)
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob
            ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {
            // The same two reply fields as in the close-screen reply conversion.
            string[,] arr =
            {
                //( Message側, SD側 )
                {"DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result"},
                {"DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError"},

            };

            DevResExtConfirmStartJob ret;
            ret = new DevResExtConfirmStartJob();

            CopyValue cp = new CopyValue();
            // true here, matching the reply direction.
            cp.CopyTo(true, arr, input, ret);

            return ret;
        }
    }
}
