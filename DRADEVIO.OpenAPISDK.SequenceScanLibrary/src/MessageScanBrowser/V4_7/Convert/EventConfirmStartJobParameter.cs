/*
 * Converts the confirm-start-job exchange. ToReqSdkIF copies a DevReqExtConfirmStartJob into the
 * SDK's ReqConfirmStartJob, and ToResMessage copies the SDK's ResConfirmStartJob into a
 * DevResExtConfirmStartJob. Both methods rely on CopyValue.CopyTo, driven by a table of
 * TypeName.PropertyName pairs and a freshly created output object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    class EventConfirmStartJobParameter
    {
        /// <summary>
        /// Maps five properties, Preview among them, with the input type in the left column and the
        /// false flag.
        /// </summary>
        public static ReqConfirmStartJob ToReqSdkIF(DevReqExtConfirmStartJob input)
        {
            //Note:浅いコピーを行う引数が文字列と値の場合は必ず名称を結合して親クラス直下に含めること
            string[,] baseAssemblyArray = new string[,]{
                {"DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration"},
                {"DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation"},
                {"DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User"},
                {"DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session"},
                {"DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview"},
            };

            ReqConfirmStartJob output = new ReqConfirmStartJob();
            new CopyValue().CopyTo(false, baseAssemblyArray, input, output);
            return output;
        }

        /// <summary>
        /// Returns only Result and DisplayError. The output type is in the left column, paired with
        /// true.
        /// </summary>
        public static DevResExtConfirmStartJob ToResMessage(ResConfirmStartJob input)
        {
            //Note:浅いコピーを行う引数が文字列と値の場合は必ず名称を結合して親クラス直下に含めること
            string[,] baseAssemblyArray = new string[,]{
                {"DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result"},
                {"DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError"},
            };

            DevResExtConfirmStartJob output = new DevResExtConfirmStartJob();
            new CopyValue().CopyTo(true, baseAssemblyArray, input, output);
            return output;
        }
    }
}
